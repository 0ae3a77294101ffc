/*
 * Lets Lua run two ID lookups on an existing PlatformPrivilegeConfig, one returning
 * PlatformPrivilegeData and one returning PlatformLinkData. The New it registers always raises an
 * error, so scripts cannot build a config themselves. Register names ConfigBase as the parent
 * type, where the data wrappers pass object.
 */
using System;
using LuaInterface;

public class PlatformPrivilegeConfigWrap
{
	public PlatformPrivilegeConfigWrap()
	{
	}

	private static Type classType = typeof(PlatformPrivilegeConfig);

	public static void Register(IntPtr L)
	{
		LuaMethod[] arrayMethods = new LuaMethod[]
		{
			new LuaMethod("GetPlatformPrivilegeDataByID", new LuaCSFunction(PlatformPrivilegeConfigWrap.GetPlatformPrivilegeDataByID)),
			new LuaMethod("GetPlatformLinkDataByID", new LuaCSFunction(PlatformPrivilegeConfigWrap.GetPlatformLinkDataByID)),
			new LuaMethod("New", new LuaCSFunction(PlatformPrivilegeConfigWrap._CreatePlatformPrivilegeConfig)),
			new LuaMethod("GetClassType", new LuaCSFunction(PlatformPrivilegeConfigWrap.GetClassType))
		};
		LuaField[] arrayFields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "PlatformPrivilegeConfig", typeof(PlatformPrivilegeConfig), arrayMethods, arrayFields, typeof(ConfigBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePlatformPrivilegeConfig(IntPtr L)
	{
		// New is registered only to report this error; the return below is not reached once
		// luaL_error raises.
		LuaDLL.luaL_error(L, "PlatformPrivilegeConfig class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeConfigWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlatformPrivilegeDataByID(IntPtr L)
	{
		// Exactly two arguments are required, the config as self at slot 1 and the ID at slot 2,
		// so Lua must call config:GetPlatformPrivilegeDataByID(7); a dot call with just the ID
		// fails this count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlatformPrivilegeConfig platformPrivilegeConfig = (PlatformPrivilegeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlatformPrivilegeConfig");
		uint id = (uint)LuaScriptMgr.GetNumber(L, 2);
		PlatformPrivilegeData platformPrivilegeDataByID = platformPrivilegeConfig.GetPlatformPrivilegeDataByID(id);
		// Whatever the config returns for the ID is pushed as the single result.
		LuaScriptMgr.PushObject(L, platformPrivilegeDataByID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlatformLinkDataByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlatformPrivilegeConfig platformPrivilegeConfig = (PlatformPrivilegeConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "PlatformPrivilegeConfig");
		// As in the privilege lookup above, the ID is truncated into a uint before the search, so
		// 7.9 looks up 7.
		uint id = (uint)LuaScriptMgr.GetNumber(L, 2);
		PlatformLinkData platformLinkDataByID = platformPrivilegeConfig.GetPlatformLinkDataByID(id);
		LuaScriptMgr.PushObject(L, platformLinkDataByID);
		return 1;
	}
}
