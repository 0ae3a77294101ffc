/*
 * Exposes RoleAudioMsgConfig to Lua. Register hands a method table and a field table of static
 * callbacks to LuaScriptMgr.RegisterLib, with ConfigBase as the base type. Each callback reads its
 * arguments from the Lua stack L, acts on the wrapped object and returns how many values it
 * pushed.
 */
using System;
using LuaInterface;

public class RoleAudioMsgConfigWrap
{
	public RoleAudioMsgConfigWrap()
	{
	}

	/// <summary>
	/// Cached Type that GetClassType pushes back to Lua.
	/// </summary>
	private static Type classType = typeof(RoleAudioMsgConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetRoleAudioMsg", GetRoleAudioMsg),
			new LuaMethod("New", _CreateRoleAudioMsgConfig),
			new LuaMethod("GetClassType", GetClassType)
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("roleAudioMsgs", get_roleAudioMsgs, set_roleAudioMsgs)
		};

		LuaScriptMgr.RegisterLib(L, "RoleAudioMsgConfig", typeof(RoleAudioMsgConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRoleAudioMsgConfig(IntPtr L)
	{
		// Only a call with no arguments creates an object, so calling New with colon syntax, which
		// passes the table as an argument, reaches the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RoleAudioMsgConfig obj = new RoleAudioMsgConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: RoleAudioMsgConfig.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roleAudioMsgs(IntPtr L)
	{
		// If slot 1 does not hold a RoleAudioMsgConfig, the error text tells a plain table
		// (unknown member) apart from any other value (nil index).
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsgConfig self = (RoleAudioMsgConfig)obj;

		if (self == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleAudioMsgs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleAudioMsgs on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, self.roleAudioMsgs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleAudioMsgs(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsgConfig self = (RoleAudioMsgConfig)obj;

		if (self == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleAudioMsgs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleAudioMsgs on a nil value");
			}
		}

		// Slot 2 is never read. The new dictionary comes from slot 3, and returning 0 pushes
		// nothing back.
		self.roleAudioMsgs = (System.Collections.Generic.Dictionary<uint,System.Collections.Generic.List<RoleAudioMsg>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint,System.Collections.Generic.List<RoleAudioMsg>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleAudioMsg(IntPtr L)
	{
		// Exactly two arguments are needed, the object in slot 1 and the key in slot 2, as in
		// cfg:GetRoleAudioMsg(id).
		LuaScriptMgr.CheckArgsCount(L, 2);
		RoleAudioMsgConfig obj = (RoleAudioMsgConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "RoleAudioMsgConfig");
		// The Lua number is cast to uint, so a key of 7.9 is looked up as 7.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<RoleAudioMsg> o = obj.GetRoleAudioMsg(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
