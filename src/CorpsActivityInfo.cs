/// <summary>
/// A corps (club) activity: its weekday and hours, its awards, and the match counts it asks for.
/// </summary>
public class CorpsActivityInfo
{
	public uint id;
	public uint wday;
	public string start_time;
	public string end_time;
	public uint awards_id;
	public uint one_win_nums;
	public uint one_lose_nums;
	public uint two_win_nums;
	public uint two_lose_nums;
	public uint thr_win_nums;
	public uint thr_lose_nums;
	public uint week_limits;
}
