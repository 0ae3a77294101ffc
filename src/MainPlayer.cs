/// <summary>
/// The signed-in player: the account and its level.
/// </summary>
public class MainPlayer : Singleton<MainPlayer>
{
	public ulong AccountID;
	public string AccountName = string.Empty;
	public uint Level;
	/// <summary>The match records of the player's roles, one per role and league.</summary>
	public System.Collections.Generic.List<RoleLeagueData> roleLeagueDatas = new System.Collections.Generic.List<RoleLeagueData>();
}
