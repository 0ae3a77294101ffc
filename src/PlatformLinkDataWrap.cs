/*
 * Exposes PlatformLinkData to Lua as a class with a parameterless New, GetClassType, and readable,
 * writable ID and Link fields. Register hands these callbacks to LuaScriptMgr.RegisterLib. Each
 * callback reads its arguments from the Lua stack and returns how many values it pushed back.
 */
using System;
using LuaInterface;

public class PlatformLinkDataWrap
{
	public PlatformLinkDataWrap()
	{
	}

	/// <summary>
	/// Cached Type that GetClassType pushes, so Lua can get the class's Type without an instance.
	/// </summary>
	private static Type classType = typeof(PlatformLinkData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] arrayMethods = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(PlatformLinkDataWrap._CreatePlatformLinkData)),
			new LuaMethod("GetClassType", new LuaCSFunction(PlatformLinkDataWrap.GetClassType))
		};
		// Each entry binds a Lua-visible name to a getter and a setter, so reading or assigning
		// obj.ID or obj.Link in a script runs these callbacks.
		LuaField[] arrayFields = new LuaField[]
		{
			new LuaField("ID", new LuaCSFunction(PlatformLinkDataWrap.get_ID), new LuaCSFunction(PlatformLinkDataWrap.set_ID)),
			new LuaField("Link", new LuaCSFunction(PlatformLinkDataWrap.get_Link), new LuaCSFunction(PlatformLinkDataWrap.set_Link))
		};
		// The last argument passes object as the parent type.
		LuaScriptMgr.RegisterLib(L, "PlatformLinkData", typeof(PlatformLinkData), arrayMethods, arrayFields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePlatformLinkData(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// lua_gettop gives the argument count, and only zero arguments builds an object, so
		// PlatformLinkData.New(5) ends in the error below.
		if (num == 0)
		{
			PlatformLinkData obj = new PlatformLinkData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: PlatformLinkData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformLinkDataWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformLinkData platformLinkData = (PlatformLinkData)luaObject;
		// luaL_error raises a Lua error and does not come back here, so the push below runs only
		// with a non-null object; the message names an unknown member when slot 1 is a table and a
		// nil index otherwise.
		if (platformLinkData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}
		LuaScriptMgr.Push(L, platformLinkData.ID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Link(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformLinkData platformLinkData = (PlatformLinkData)luaObject;
		if (platformLinkData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Link");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Link on a nil value");
			}
		}
		LuaScriptMgr.Push(L, platformLinkData.Link);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformLinkData platformLinkData = (PlatformLinkData)luaObject;
		if (platformLinkData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}
		// A setter sees the object at slot 1, the field name at slot 2 and the assigned value at
		// slot 3; the number is truncated into a uint, so obj.ID = 42.9 stores 42.
		platformLinkData.ID = (uint)LuaScriptMgr.GetNumber(L, 3);
		// Zero results, since an assignment returns nothing to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Link(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformLinkData platformLinkData = (PlatformLinkData)luaObject;
		if (platformLinkData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Link");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Link on a nil value");
			}
		}
		platformLinkData.Link = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
