/// <summary>
/// One share resource: the title, text, link and picture of a share, from the ShareRes table.
/// A share of some type picks one of the resources of that type (SDKStaticManager.GetShareResRandom).
/// </summary>
public class ShareRes
{
	public uint id;
	public uint type;
	public string title = string.Empty;
	public string desc = string.Empty;
	public string url = string.Empty;
	public string image = string.Empty;
}
