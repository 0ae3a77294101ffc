/*
 * Exposes telnorix.proto.msg.RoomMemberInfo to Lua scripts through the LuaScriptMgr binding layer.
 * Register builds two tables, one of static callables (New and GetClassType) and one of
 * getter/setter pairs for the fields, and hands both to RegisterLib under the dotted type name.
 * Every accessor is a static callback that takes the instance from Lua stack slot 1. Getters push
 * one value and return 1, while setters read the new value from slot 3 and return 0. Register has
 * to run on a Lua state before scripts can call New or touch any field.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds telnorix.proto.msg.RoomMemberInfo into Lua under that full dotted name, giving scripts a
/// constructor, the class type and read/write access to ten fields.
/// </summary>
public class telnorix_proto_msg_RoomMemberInfoWrap
{
	public telnorix_proto_msg_RoomMemberInfoWrap() {}
	/// <summary>
	/// Cached Type handed back by GetClassType, so every call pushes this one stored value.
	/// </summary>
	private static System.Type classType = typeof(telnorix.proto.msg.RoomMemberInfo);

	/// <summary>
	/// Must be called on a Lua state before scripts use the binding. The name string passed to
	/// RegisterLib is the path scripts index, and each LuaField name is the key scripts read or
	/// assign.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callables reachable on the type table itself rather than on instances.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_RoomMemberInfo),
			new LuaMethod("GetClassType", GetClassType),
		
		};

		// Each entry pairs a Lua key with the getter and setter below. A key missing from this
		// list has no accessor, so adding a field to the message needs an entry here plus both
		// callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("pos", get_pos, set_pos),
			new LuaField("state", get_state, set_state),
			new LuaField("role_id", get_role_id, set_role_id),
			new LuaField("npc_flag", get_npc_flag, set_npc_flag),
			new LuaField("user_info", get_user_info, set_user_info),
			new LuaField("npc_info", get_npc_info, set_npc_info),
			new LuaField("select_step", get_select_step, set_select_step),
			new LuaField("confirm_step", get_confirm_step, set_confirm_step),
			new LuaField("confirm_time", get_confirm_time, set_confirm_time),
			new LuaField("grade", get_grade, set_grade),
		};

		// typeof(object) is passed as the base type, so no other wrapped class is named as a
		// parent.
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.RoomMemberInfo", typeof(telnorix.proto.msg.RoomMemberInfo), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs New. Only a call with no arguments builds an instance, a default RoomMemberInfo that
	/// is pushed with PushObject and counted as one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createfogs_proto_msg_RoomMemberInfo(IntPtr L)
	{
		// lua_gettop gives the argument count. RoomMemberInfo.New() gives 0 and succeeds, while
		// New(5), or the method-call form RoomMemberInfo:New() that passes the table as self,
		// gives 1 and falls to the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			telnorix.proto.msg.RoomMemberInfo obj = new telnorix.proto.msg.RoomMemberInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument count other than zero raises a Lua error with this message instead of
			// creating an object.
			LuaDLL.luaL_error(L, "invalid arguments to method: telnorix.proto.msg.RoomMemberInfo.New");
		}

		return 0;
	}

	/// <summary>
	/// Pushes classType as the single return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// Getter for pos. The other getters below repeat this shape, changing only the member read and
	/// the text of the error messages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		// The instance comes from stack slot 1, and the getter reads no other slot.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		// A null instance is turned into a Lua error. The type in slot 1 picks the message: a
		// plain Lua table gets the unknown-member text, while nil or any other value gets the
		// nil-index text.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pos");
			else
				LuaDLL.luaL_error(L, "attempt to index pos on a nil value");
		}

		// pos is pushed with Push, as for every numeric field, while the two message-typed fields
		// use PushObject instead.
		LuaScriptMgr.Push(L, obj.pos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name state");
			else
				LuaDLL.luaL_error(L, "attempt to index state on a nil value");
		}

		LuaScriptMgr.Push(L, obj.state);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_role_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name role_id");
			else
				LuaDLL.luaL_error(L, "attempt to index role_id on a nil value");
		}

		LuaScriptMgr.Push(L, obj.role_id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_npc_flag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name npc_flag");
			else
				LuaDLL.luaL_error(L, "attempt to index npc_flag on a nil value");
		}

		LuaScriptMgr.Push(L, obj.npc_flag);
		return 1;
	}

	/// <summary>
	/// user_info and npc_info are the two fields holding message objects rather than numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_user_info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name user_info");
			else
				LuaDLL.luaL_error(L, "attempt to index user_info on a nil value");
		}

		// user_info is pushed with PushObject, the same call New uses for a RoomMemberInfo, rather
		// than the Push used for the number fields.
		LuaScriptMgr.PushObject(L, obj.user_info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_npc_info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name npc_info");
			else
				LuaDLL.luaL_error(L, "attempt to index npc_info on a nil value");
		}

		// npc_info follows the same PushObject path as user_info.
		LuaScriptMgr.PushObject(L, obj.npc_info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_select_step(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name select_step");
			else
				LuaDLL.luaL_error(L, "attempt to index select_step on a nil value");
		}

		LuaScriptMgr.Push(L, obj.select_step);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_confirm_step(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name confirm_step");
			else
				LuaDLL.luaL_error(L, "attempt to index confirm_step on a nil value");
		}

		LuaScriptMgr.Push(L, obj.confirm_step);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_confirm_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name confirm_time");
			else
				LuaDLL.luaL_error(L, "attempt to index confirm_time on a nil value");
		}

		LuaScriptMgr.Push(L, obj.confirm_time);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name grade");
			else
				LuaDLL.luaL_error(L, "attempt to index grade on a nil value");
		}

		LuaScriptMgr.Push(L, obj.grade);
		return 1;
	}

	/// <summary>
	/// Setter for pos. All setters share the null check from the getters and return 0 because an
	/// assignment hands nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name pos");
			else
				LuaDLL.luaL_error(L, "attempt to index pos on a nil value");
		}

		// The new value is taken from stack slot 3 and cast to UInt32. The same read-and-cast is
		// used for role_id, npc_flag, select_step, confirm_step, confirm_time and grade.
		obj.pos = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_state(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name state");
			else
				LuaDLL.luaL_error(L, "attempt to index state on a nil value");
		}

		// state is read with GetNetObject for the RoomUserState type, so a script assigns one of
		// the values pushed by the RoomUserState binding, such as RUS_IDLE, or one produced by its
		// IntToEnum.
		obj.state = (telnorix.proto.msg.RoomUserState)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.RoomUserState));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_role_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name role_id");
			else
				LuaDLL.luaL_error(L, "attempt to index role_id on a nil value");
		}

		obj.role_id = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_npc_flag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name npc_flag");
			else
				LuaDLL.luaL_error(L, "attempt to index npc_flag on a nil value");
		}

		obj.npc_flag = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_user_info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name user_info");
			else
				LuaDLL.luaL_error(L, "attempt to index user_info on a nil value");
		}

		// user_info is fetched as a UserInfo object rather than a number, and the cast to UserInfo
		// depends on slot 3 holding that type.
		obj.user_info = (telnorix.proto.msg.UserInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.UserInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_npc_info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name npc_info");
			else
				LuaDLL.luaL_error(L, "attempt to index npc_info on a nil value");
		}

		// Same object path as user_info, with NpcInfo as the expected type.
		obj.npc_info = (telnorix.proto.msg.NpcInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.NpcInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_select_step(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name select_step");
			else
				LuaDLL.luaL_error(L, "attempt to index select_step on a nil value");
		}

		obj.select_step = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_confirm_step(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name confirm_step");
			else
				LuaDLL.luaL_error(L, "attempt to index confirm_step on a nil value");
		}

		obj.confirm_step = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_confirm_time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name confirm_time");
			else
				LuaDLL.luaL_error(L, "attempt to index confirm_time on a nil value");
		}

		// confirm_time is stored as UInt32 like the step fields, with no check of the value in
		// this setter before it is stored.
		obj.confirm_time = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.RoomMemberInfo obj = (telnorix.proto.msg.RoomMemberInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name grade");
			else
				LuaDLL.luaL_error(L, "attempt to index grade on a nil value");
		}

		obj.grade = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
