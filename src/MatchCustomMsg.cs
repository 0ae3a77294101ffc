using System.Collections.Generic;

/// <summary>
/// Who receives an in-match message.
/// </summary>
public enum MatchMsgRecvType
{
	none,
	self,
	oppo,
	all,
}

/// <summary>
/// In which situation an in-match message is offered.
/// </summary>
public enum MatchMsgAlternativeType
{
	none,
	attack,
	defense,
	communication,
	all,
}

/// <summary>
/// A quick message a player can send during a match.
/// </summary>
public class MatchCustomMsg
{
	public uint playerId;
	public uint id;
	public List<uint> conds = new List<uint>();
	public MatchMsgRecvType recvType;
	public uint menu_type;
	public uint alternative;
	public MatchMsgAlternativeType alternativeType;
	public string desc;
	public uint cd;
	public string pop_text;
	public int action_type;
	public string audio_src;
}
