using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// A head portrait a player can choose.
/// </summary>
public class PlayerIconData
{
	public uint id;
	public string name;
	public string icon;
}

/// <summary>
/// The head portraits, from table CoreConst.DIR_XML_PLAYICONICONCONFIG, keyed by id.
/// </summary>
public class PlayerIconConfig : ConfigBase
{
	public Dictionary<uint, PlayerIconData> PlayerIconDatas = new Dictionary<uint, PlayerIconData>();

	public PlayerIconConfig()
	{
		foreach (PlayerIconData row in ReadRows<PlayerIconData>())
		{
			PlayerIconDatas[row.id] = row;
		}
	}

	/// <summary>
	/// The portraits as a Lua table: id to a table of the portrait's members.
	/// </summary>
	public LuaTable GetPlayerIconConfig()
	{
		return LuaConfigMgr.ToLuaTable(PlayerIconDatas);
	}
}
