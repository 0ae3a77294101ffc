using System.Collections.Generic;
using telnorix.proto.msg;

/// <summary>
/// A role (player character) the player owns, over the RoleInfo the server sends. The role's type
/// is static data of the role, from table CoreConst.DIR_XML_ROLEBASE.
/// </summary>
public class Role
{
	private static Dictionary<uint, uint> roleTypes;

	public RoleInfo RoleInfo;

	public Role(RoleInfo info)
	{
		RoleInfo = info;
	}

	public uint ID
	{
		get { return RoleInfo.id; }
	}

	/// <summary>
	/// The role's type (its position on court), or 0 for a role the RoleBase table does not hold.
	/// </summary>
	public uint RoleType()
	{
		if (roleTypes == null)
		{
			Dictionary<uint, uint> types = new Dictionary<uint, uint>();
			foreach (Dictionary<string, string> row in ConfigBase.ReadTable(CoreConst.DIR_XML_ROLEBASE))
			{
				types[(uint)ConfigBase.ParseValue(row["id"], typeof(uint))] = (uint)ConfigBase.ParseValue(row["type"], typeof(uint));
			}
			roleTypes = types;
		}
		uint type;
		roleTypes.TryGetValue(ID, out type);
		return type;
	}

	public uint GetQuality()
	{
		return RoleInfo.quality;
	}

	public void SetQuality(uint quality)
	{
		RoleInfo.quality = quality;
	}

	/// <summary>
	/// When ownership of a limited-time role ends; 0 when the role is owned for good.
	/// </summary>
	public uint OwnLimitTime()
	{
		return RoleInfo.own_limit_time;
	}

	public uint Getproficiency()
	{
		return RoleInfo.proficiency;
	}

	public uint GetGrade()
	{
		return RoleInfo.grade;
	}
}
