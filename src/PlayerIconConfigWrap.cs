/*
 * Exposes PlayerIconConfig instances to Lua, registered with ConfigBase as their base type. New
 * builds an instance only when called with no arguments. The PlayerIconDatas accessors resolve the
 * instance from stack slot 1 and raise a Lua error if it is missing. GetPlayerIconConfig is called
 * with colon syntax and returns the config's Lua table.
 */
using RefLib;
using System;
using LuaInterface;

public class PlayerIconConfigWrap
{
	public PlayerIconConfigWrap()
	{
	}
	
	static Type classType = typeof(PlayerIconConfig);
	
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetPlayerIconConfig", GetPlayerIconConfig),
			new LuaMethod("New", _CreatePlayerIconConfig),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		LuaField[] fields = new LuaField[] 
		{
			new LuaField("PlayerIconDatas", get_PlayerIconDatas, set_PlayerIconDatas),
		};

		LuaScriptMgr.RegisterLib(L, "PlayerIconConfig", typeof(PlayerIconConfig), regs, fields, typeof(ConfigBase));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlayerIconConfig(IntPtr L)
	{
		// Any argument count other than zero falls through to the error below.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			PlayerIconConfig obj = new PlayerIconConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		LuaDLL.luaL_error(L, "invalid arguments to method: PlayerIconConfig.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerIconDatas(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerIconConfig config = (PlayerIconConfig)obj;
		
		// A null instance raises an error. The message says "unknown member" when slot 1 is a
		// table and "nil value" otherwise.
		if (config == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerIconDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerIconDatas on a nil value");
			}
		}
		
		LuaScriptMgr.PushObject(L, config.PlayerIconDatas);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerIconDatas(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerIconConfig config = (PlayerIconConfig)obj;
		
		if (config == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PlayerIconDatas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PlayerIconDatas on a nil value");
			}
		}
		// The assigned value at slot 3 must be a .NET Dictionary<uint, PlayerIconData> object, not
		// a Lua table.
		config.PlayerIconDatas = (System.Collections.Generic.Dictionary<uint, PlayerIconData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<uint, PlayerIconData>));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerIconConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The single expected argument is the instance itself, passed as self by colon syntax.
		PlayerIconConfig config = (PlayerIconConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlayerIconConfig");
		LuaTable o = config.GetPlayerIconConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
