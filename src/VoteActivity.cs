/// <summary>
/// A vote activity: when it shows, when votes are taken, and its rewards.
/// </summary>
public class VoteActivity
{
	public uint id;
	public string title;
	public string show_start;
	public string show_end;
	public string vote_start;
	public string vote_end;
	public string corona_icon;
	public string icon;
	public string background_icon;
	public string activity_desc;
	public string button_desc;
	public uint limit_level;
	public uint lottery_awards;
	public uint day_vote_times;
	public uint lottery_vote_radio;
}
