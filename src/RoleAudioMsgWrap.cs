/*
 * Exposes RoleAudioMsg to Lua as a table with New, GetClassType and the read/write fields roleId,
 * matchMsgId and audio_src, with object as the base type. All getters and setters follow one
 * pattern: fetch the object from stack slot 1 and raise an error naming the member if it is
 * missing. A getter then pushes the field and returns 1, and a setter stores the value from slot 3
 * and returns 0. The two uint fields travel as Lua numbers and audio_src as a Lua string.
 */
using System;
using LuaInterface;

public class RoleAudioMsgWrap
{
	public RoleAudioMsgWrap()
	{
	}

	private static Type classType = typeof(RoleAudioMsg);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateRoleAudioMsg),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Each entry pairs the Lua-visible name with its getter and setter. Lua sees the string
		// given here, whatever the C# member is called.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("roleId", get_roleId, set_roleId),
			new LuaField("matchMsgId", get_matchMsgId, set_matchMsgId),
			new LuaField("audio_src", get_audio_src, set_audio_src)
		};

		LuaScriptMgr.RegisterLib(L, "RoleAudioMsg", typeof(RoleAudioMsg), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRoleAudioMsg(IntPtr L)
	{
		// Only a zero-argument call creates an instance. Any argument, including the table passed
		// by colon syntax, raises the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RoleAudioMsg obj = new RoleAudioMsg();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: RoleAudioMsg.New");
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
	static int get_roleId(IntPtr L)
	{
		// When slot 1 does not map to a RoleAudioMsg, a table there gets the unknown-member
		// message and any other value gets the nil-index message.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg self = (RoleAudioMsg)obj;

		if (self == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleId on a nil value");
			}
		}

		// The uint roleId reaches Lua as a plain number.
		LuaScriptMgr.Push(L, self.roleId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_matchMsgId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg self = (RoleAudioMsg)obj;

		if (self == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matchMsgId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matchMsgId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.matchMsgId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_audio_src(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg self = (RoleAudioMsg)obj;

		if (self == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name audio_src");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index audio_src on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.audio_src);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roleId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg self = (RoleAudioMsg)obj;

		if (self == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roleId on a nil value");
			}
		}

		// The value in slot 3 arrives as a Lua number and is cast to uint, so 42.6 is stored as
		// 42.
		self.roleId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_matchMsgId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg self = (RoleAudioMsg)obj;

		if (self == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name matchMsgId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index matchMsgId on a nil value");
			}
		}

		// matchMsgId gets the same truncating cast as roleId.
		self.matchMsgId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_audio_src(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		RoleAudioMsg self = (RoleAudioMsg)obj;

		if (self == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name audio_src");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index audio_src on a nil value");
			}
		}

		// The string in slot 3 is stored as audio_src without any check.
		self.audio_src = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
