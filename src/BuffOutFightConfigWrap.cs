/*
 * Exposes BuffOutFightConfig to Lua through LuaInterface. Register collects the callbacks below,
 * plus a getter and setter pair for configs, into a library named BuffOutFightConfig whose parent
 * type is ConfigBase. Each callback reads its arguments from the Lua stack at L, calls the
 * matching instance member, pushes any result, and returns how many values it pushed. The New
 * entry raises an error, so Lua scripts cannot construct instances.
 */
using System;
using LuaInterface;

public class BuffOutFightConfigWrap {
	static Type classType = typeof(BuffOutFightConfig);

	public static void Register(IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("GetType", GetType),
			new LuaMethod("GetSType", GetSType),
			new LuaMethod("GetBuffInfo", GetBuffInfo),
			new LuaMethod("New", _CreateBuffOutFightConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] {
			new LuaField("configs", get_configs, set_configs),
		};

		// ConfigBase is passed as the parent type of the registered library.
		LuaScriptMgr.RegisterLib(L, "BuffOutFightConfig", typeof(BuffOutFightConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBuffOutFightConfig(IntPtr L) {
		// Raises a Lua error instead of creating an object, so instances must come from C#.
		LuaDLL.luaL_error(L, "BuffOutFightConfig class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Pushes the System.Type for BuffOutFightConfig, not an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_configs(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig target = (BuffOutFightConfig)obj;
		// When index 1 holds a table, the member is reported as unknown; any other value is
		// reported as indexing nil.
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name configs");
			} else {
				LuaDLL.luaL_error(L, "attempt to index configs on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, target.configs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_configs(IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig target = (BuffOutFightConfig)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name configs");
			} else {
				LuaDLL.luaL_error(L, "attempt to index configs on a nil value");
			}
		}
		// The value comes from stack index 3, while the object comes from index 1.
		target.configs = (System.Collections.Generic.Dictionary<uint,BuffOutFightConfig.BuffData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint,BuffOutFightConfig.BuffData>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetType(IntPtr L) {
		// Exactly two values are expected: the object and the numeric id.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuffOutFightConfig obj = (BuffOutFightConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuffOutFightConfig");
		// The Lua number is narrowed by a C# cast, so 12.9 becomes 12.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint o = obj.GetType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSType(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuffOutFightConfig obj = (BuffOutFightConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuffOutFightConfig");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint o = obj.GetSType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBuffInfo(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		BuffOutFightConfig obj = (BuffOutFightConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "BuffOutFightConfig");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		BuffOutFightConfig.BuffData o = obj.GetBuffInfo(arg0);
		// BuffData is pushed as an object reference rather than as a number.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
