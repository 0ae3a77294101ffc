/*
 * Lets Lua scripts create telnorix.proto.msg.NpcInfo objects and read or write four of their
 * members. Register builds the method and field tables and installs them under the dotted type
 * name, after which member access from Lua reaches the get_ and set_ callbacks. Each callback
 * finds its target object at stack slot 1 and raises a Lua error when that slot holds no NpcInfo.
 * Otherwise the getter pushes the member, or the setter stores the new value.
 */
using System;
using LuaInterface;

/// <summary>
/// Gives Lua a New constructor, GetClassType and four read-write fields for telnorix.proto.msg.NpcInfo.
/// </summary>
public class telnorix_proto_msg_NpcInfoWrap
{
	public telnorix_proto_msg_NpcInfoWrap()
    {
	}

	/// <summary>
	/// This cached Type object is what GetClassType hands to Lua.
	/// </summary>
	private static Type classType = typeof(telnorix.proto.msg.NpcInfo);

	public static void Register(IntPtr L)
    {
		// Unlike the enum wrappers, these tables are built fresh on each Register call rather than
		// held in static fields.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_NpcInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds a member name to its getter and setter. A member with no entry here
		// cannot be read or written from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("npc_id", get_npc_id, set_npc_id),
			new LuaField("npc_name", get_npc_name, set_npc_name),
			new LuaField("robot_occup", get_robot_occup, set_robot_occup),
			new LuaField("npc_icon", get_npc_icon, set_npc_icon),
		};

		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.NpcInfo", typeof(telnorix.proto.msg.NpcInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createfogs_proto_msg_NpcInfo(IntPtr L)
    {
		// lua_gettop gives the argument count. Only a call with no arguments builds an object, so
		// NpcInfo.New(x) raises the invalid-arguments error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			telnorix.proto.msg.NpcInfo obj = new telnorix.proto.msg.NpcInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: telnorix.proto.msg.NpcInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
    {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_npc_id(IntPtr L)
    {
		// Slot 1 holds the object the member is read from. The cast to NpcInfo throws
		// InvalidCastException if that slot holds some other C# type, and only a null result takes
		// the error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
        {
			// The message depends on what slot 1 is. A plain Lua table means the name was looked
			// up on a table that is not a wrapped NpcInfo, while any other type, nil included,
			// gets the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name npc_id");
			}
            else
            {
				LuaDLL.luaL_error(L, "attempt to index npc_id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.npc_id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_npc_name(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name npc_name");
			}
            else
            {
				LuaDLL.luaL_error(L, "attempt to index npc_name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.npc_name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_robot_occup(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name robot_occup");
			}
            else
            {
				LuaDLL.luaL_error(L, "attempt to index robot_occup on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.robot_occup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_npc_icon(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name npc_icon");
			}
            else
            {
				LuaDLL.luaL_error(L, "attempt to index npc_icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.npc_icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_npc_id(IntPtr L)
    {
		// Setters share the getters' null check. The object is at slot 1 and the new value at slot
		// 3, and slot 2 is never read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name npc_id");
			}
            else
            {
				LuaDLL.luaL_error(L, "attempt to index npc_id on a nil value");
			}
		}

		// The number is cast to uint, which drops any fraction, so 42.8 is stored as 42.
		obj.npc_id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_npc_name(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name npc_name");
			}
            else
            {
				LuaDLL.luaL_error(L, "attempt to index npc_name on a nil value");
			}
		}

		obj.npc_name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_robot_occup(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name robot_occup");
			}
            else
            {
				LuaDLL.luaL_error(L, "attempt to index robot_occup on a nil value");
			}
		}

		// Unlike the two number fields, robot_occup is read from slot 3 through GetNetObject, with
		// RoomRobotOccup as the requested type, and then cast.
		obj.robot_occup = (telnorix.proto.msg.RoomRobotOccup)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.RoomRobotOccup));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_npc_icon(IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.NpcInfo obj = (telnorix.proto.msg.NpcInfo)o;

		if (obj == null)
        {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name npc_icon");
			}
            else
            {
				LuaDLL.luaL_error(L, "attempt to index npc_icon on a nil value");
			}
		}

		// This uses the same uint conversion as npc_id, so 7.5 is stored as 7.
		obj.npc_icon = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
