using System.Collections.Generic;

/// <summary>
/// The voice line a role speaks for one in-match message.
/// </summary>
public class RoleAudioMsg
{
	public uint roleId;
	public uint matchMsgId;
	public string audio_src;
}

/// <summary>
/// The roles' voice lines, grouped by role id.
/// </summary>
public class RoleAudioMsgConfig : ConfigBase
{
	public Dictionary<uint, List<RoleAudioMsg>> roleAudioMsgs = new Dictionary<uint, List<RoleAudioMsg>>();

	public RoleAudioMsgConfig()
	{
		foreach (RoleAudioMsg row in ReadRows<RoleAudioMsg>())
		{
			List<RoleAudioMsg> list;
			if (!roleAudioMsgs.TryGetValue(row.roleId, out list))
			{
				list = new List<RoleAudioMsg>();
				roleAudioMsgs[row.roleId] = list;
			}
			list.Add(row);
		}
	}

	/// <summary>
	/// The role's voice lines, or null if the role has none.
	/// </summary>
	public List<RoleAudioMsg> GetRoleAudioMsg(uint roleId)
	{
		List<RoleAudioMsg> list;
		roleAudioMsgs.TryGetValue(roleId, out list);
		return list;
	}
}
