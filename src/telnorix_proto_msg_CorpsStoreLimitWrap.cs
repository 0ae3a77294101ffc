/*
 * Exposes telnorix.proto.msg.CorpsStoreLimit to Lua with a zero-argument constructor, a type query
 * and four read-only fields: daily_info, forever_info, week_info and month_info. Register passes
 * null as each field's setter, so scripts can read these members but have no callback to assign
 * them. Every getter follows one pattern: it fetches the object from stack slot 1, raises a Lua
 * error if the object is missing, then pushes the member and reports one return value.
 */
using LuaInterface;

public class telnorix_proto_msg_CorpsStoreLimitWrap
{
	public telnorix_proto_msg_CorpsStoreLimitWrap() { }
 	/// <summary>
 	/// Shared by GetClassType, which pushes it as a single result.
 	/// </summary>
 	static System.Type classType = typeof(telnorix.proto.msg.CorpsStoreLimit);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_CorpsStoreLimit),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("daily_info", get_daily_info, null),
			new LuaField("forever_info", get_forever_info, null),
			new LuaField("week_info", get_week_info, null),
			new LuaField("month_info", get_month_info, null),
		};

		// Registered under the full dotted name, so Lua reaches this type as
		// telnorix.proto.msg.CorpsStoreLimit.
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.CorpsStoreLimit", typeof(telnorix.proto.msg.CorpsStoreLimit), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createfogs_proto_msg_CorpsStoreLimit(System.IntPtr L)
	{
		// Only a call with no arguments builds an object, while a count of 1 or more raises the
		// invalid-arguments error instead.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			telnorix.proto.msg.CorpsStoreLimit obj = new telnorix.proto.msg.CorpsStoreLimit();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: telnorix.proto.msg.CorpsStoreLimit.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_daily_info(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.CorpsStoreLimit obj = (telnorix.proto.msg.CorpsStoreLimit)o;
		if (obj == null)
		{
			// A Lua table in slot 1 means the lookup reached a plain table rather than a wrapped
			// object, so the message names an unknown member, while any other value gets the
			// nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name daily_info");
			else
				LuaDLL.luaL_error(L, "attempt to index daily_info on a nil value");
		}

		// These members are pushed through PushObject, the same call New uses for a fresh
		// instance, rather than Push.
		LuaScriptMgr.PushObject(L, obj.daily_info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forever_info(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.CorpsStoreLimit obj = (telnorix.proto.msg.CorpsStoreLimit)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name forever_info");
			else
				LuaDLL.luaL_error(L, "attempt to index forever_info on a nil value");
		}

		// forever_info uses the same slot-1 lookup and error messages as the other three getters
		// and differs only in the member name.
		LuaScriptMgr.PushObject(L, obj.forever_info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_week_info(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.CorpsStoreLimit obj = (telnorix.proto.msg.CorpsStoreLimit)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name week_info");
			else
				LuaDLL.luaL_error(L, "attempt to index week_info on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.week_info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_month_info(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.CorpsStoreLimit obj = (telnorix.proto.msg.CorpsStoreLimit)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name month_info");
			else
				LuaDLL.luaL_error(L, "attempt to index month_info on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.month_info);
		return 1;
	}
}
