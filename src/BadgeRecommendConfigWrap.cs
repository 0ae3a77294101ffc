/*
 * Exposes BadgeRecommendConfig to Lua, registered with ConfigBase as its base. Scripts can create
 * one with New, read or replace its configs dictionary of BadgeRecommendBaseConfig entries keyed
 * by uint, and call GetConfig(id) or GetAllConfigs on an instance. Each method callback checks the
 * argument count, then fetches self from slot 1 with GetNetObjectSelf. It then calls the C# method
 * and pushes its single result.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class BadgeRecommendConfigWrap
{
	public BadgeRecommendConfigWrap()
	{
	}

	private static Type classType = typeof(BadgeRecommendConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
				new LuaMethod("GetConfig", new LuaInterface.LuaCSFunction(GetConfig)),
				new LuaMethod("GetAllConfigs", new LuaInterface.LuaCSFunction(GetAllConfigs)),
				new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateBadgeRecommendConfig)),
				new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
				new LuaField("configs", new LuaInterface.LuaCSFunction(get_configs), new LuaInterface.LuaCSFunction(set_configs)),
		};

		LuaScriptMgr.RegisterLib(L, "BadgeRecommendConfig", typeof(BadgeRecommendConfig), reg, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBadgeRecommendConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// As in the base config wrapper, only a call to New() with no arguments succeeds.
		if (count == 0)
		{
			BadgeRecommendConfig obj = new BadgeRecommendConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: BadgeRecommendConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_configs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendConfig obj = (BadgeRecommendConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name configs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index configs on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.configs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_configs(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendConfig obj = (BadgeRecommendConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name configs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index configs on a nil value");
			}
		}

		// GetNetObject is asked for this exact dictionary type before the cast assigns the slot-3
		// value to configs.
		obj.configs = (Dictionary<uint,BadgeRecommendBaseConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<uint,BadgeRecommendBaseConfig>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetConfig(IntPtr L)
	{
		// Requires two arguments: the instance in slot 1, as supplied by a colon call, and the id
		// in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		BadgeRecommendConfig obj = (BadgeRecommendConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "BadgeRecommendConfig");
		uint id;
		// The id arrives as a Lua number and is cast to uint, so GetConfig(3) looks up key 3.
		id = (System.UInt32)LuaScriptMgr.GetNumber(L, 2);
		BadgeRecommendBaseConfig o = obj.GetConfig(id);
		// Whatever GetConfig returns is pushed as the one result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAllConfigs(IntPtr L)
	{
		// Only self is accepted, so passing any extra argument fails CheckArgsCount.
		LuaScriptMgr.CheckArgsCount(L, 1);
		BadgeRecommendConfig obj = (BadgeRecommendConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "BadgeRecommendConfig");
		Dictionary<uint,BadgeRecommendBaseConfig> o = obj.GetAllConfigs();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
