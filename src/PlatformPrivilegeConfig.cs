using System.Collections.Generic;
using telnorix.proto.msg;

/// <summary>
/// A privilege a sign-in platform (QQ, WeChat) grants: its look, the attribute additions it gives,
/// the match types it applies to and its award packs.
/// </summary>
public class PlatformPrivilegeData
{
	public uint ID;
	public string Name;
	public string Icon;
	public string Image;
	public List<KeyValuePair<uint, uint>> Additions = new List<KeyValuePair<uint, uint>>();
	public HashSet<MatchType> Matchs = new HashSet<MatchType>();
	public uint Novice;
	public uint Renew;
	public string Link;
}

/// <summary>
/// A link the privilege pages open.
/// </summary>
public class PlatformLinkData
{
	public uint ID;
	public string Link;
}

/// <summary>
/// The platform privileges and links. Each has a table of its own, named after its row type
/// (PlatformPrivilegeData, PlatformLinkData), which LuaConfigMgr also reads.
/// </summary>
public class PlatformPrivilegeConfig : ConfigBase
{
	private readonly Dictionary<uint, PlatformPrivilegeData> privileges = new Dictionary<uint, PlatformPrivilegeData>();
	private readonly Dictionary<uint, PlatformLinkData> links = new Dictionary<uint, PlatformLinkData>();

	public PlatformPrivilegeConfig()
	{
		foreach (PlatformPrivilegeData row in ReadRows<PlatformPrivilegeData>(TableNameOf(typeof(PlatformPrivilegeData).Name)))
		{
			privileges[row.ID] = row;
		}
		foreach (PlatformLinkData row in ReadRows<PlatformLinkData>(TableNameOf(typeof(PlatformLinkData).Name)))
		{
			links[row.ID] = row;
		}
	}

	/// <summary>
	/// The privilege with this ID, or null if there is none.
	/// </summary>
	public PlatformPrivilegeData GetPlatformPrivilegeDataByID(uint id)
	{
		PlatformPrivilegeData data;
		privileges.TryGetValue(id, out data);
		return data;
	}

	/// <summary>
	/// The link with this ID, or null if there is none.
	/// </summary>
	public PlatformLinkData GetPlatformLinkDataByID(uint id)
	{
		PlatformLinkData data;
		links.TryGetValue(id, out data);
		return data;
	}
}
