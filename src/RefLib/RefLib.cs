namespace RefLib
{
	/// <summary>
	/// The namespace of the game's reflection helpers; PlayerIconConfigWrap and
	/// PlatformPrivilegeManagerWrap import it but use nothing of it.
	/// </summary>
	public static class RefLibInfo
	{
	}
}
