/*
 * Exposes telnorix.proto.msg.CorpsChampionGame to Lua scripts. Register builds a method table
 * (New, GetClassType) and a field table that binds getter and setter callbacks to start_time and
 * end_time, then passes both to LuaScriptMgr.RegisterLib. Each callback receives the Lua state,
 * reads the target object from stack slot 1, and returns the number of values it left on the
 * stack. Register must run on a state before any script uses the type.
 */
using LuaInterface;

public class telnorix_proto_msg_CorpsChampionGameWrap
{
	public telnorix_proto_msg_CorpsChampionGameWrap() { }
 	/// <summary>
 	/// Cached once per class, so GetClassType pushes the same Type object on every call.
 	/// </summary>
 	static System.Type classType = typeof(telnorix.proto.msg.CorpsChampionGame);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_CorpsChampionGame),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("start_time", get_start_time, set_start_time),
			new LuaField("end_time", get_end_time, set_end_time),
		};

		// Registered under the full dotted name, so Lua reaches this type as
		// telnorix.proto.msg.CorpsChampionGame, with both fields readable and writable.
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.CorpsChampionGame", typeof(telnorix.proto.msg.CorpsChampionGame), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createfogs_proto_msg_CorpsChampionGame(System.IntPtr L)
	{
		// New takes no arguments: with count 0 it pushes a fresh instance and returns 1, while any
		// argument, such as New(5) giving count 1, falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			telnorix.proto.msg.CorpsChampionGame obj = new telnorix.proto.msg.CorpsChampionGame();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: telnorix.proto.msg.CorpsChampionGame.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_start_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.CorpsChampionGame obj = (telnorix.proto.msg.CorpsChampionGame)o;
		if (obj == null)
		{
			// GetLuaObject gave nothing usable, so a Lua table in slot 1 is reported as an unknown
			// member and any other value as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name start_time");
			else
				LuaDLL.luaL_error(L, "attempt to index start_time on a nil value");
		}

		LuaScriptMgr.Push(L, obj.start_time);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_end_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.CorpsChampionGame obj = (telnorix.proto.msg.CorpsChampionGame)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name end_time");
			else
				LuaDLL.luaL_error(L, "attempt to index end_time on a nil value");
		}

		LuaScriptMgr.Push(L, obj.end_time);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_start_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.CorpsChampionGame obj = (telnorix.proto.msg.CorpsChampionGame)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name start_time");
			else
				LuaDLL.luaL_error(L, "attempt to index start_time on a nil value");
		}

		// Slot 3 holds the assigned value, after the object in slot 1 and the field name in slot
		// 2. It is read as a string, and the setter returns 0 because it pushes nothing.
		obj.start_time = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_end_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.CorpsChampionGame obj = (telnorix.proto.msg.CorpsChampionGame)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name end_time");
			else
				LuaDLL.luaL_error(L, "attempt to index end_time on a nil value");
		}

		obj.end_time = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
