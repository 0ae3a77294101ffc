using telnorix.proto.msg;

/// <summary>
/// What one of the player's roles did in one kind of league: the matches it won and the matches
/// it played there. MainPlayer keeps one per role and league.
/// </summary>
public class RoleLeagueData
{
	public uint role_id;
	public LeagueType league;
	public uint win_times;
	public uint race_times;
}
