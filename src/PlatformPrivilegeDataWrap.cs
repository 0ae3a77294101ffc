/*
 * Exposes PlatformPrivilegeData to Lua as a class with a parameterless New, GetClassType and nine
 * fields, each backed by a getter and a setter callback. Register passes these tables to
 * LuaScriptMgr.RegisterLib with object as the parent type. Every accessor takes the wrapped object
 * from stack slot 1 and raises a Lua error when none is found. Numeric and string fields cross
 * through Push, GetNumber and GetString. The Additions list and the Matchs set cross as .NET
 * objects through PushObject and GetNetObject.
 */
using System;
using System.Collections.Generic;
using telnorix.proto.msg;
using LuaInterface;

public class PlatformPrivilegeDataWrap
{
	public PlatformPrivilegeDataWrap()
	{
	}

	/// <summary>
	/// Type pushed by GetClassType, so scripts can reach the class's Type without an instance.
	/// </summary>
	private static Type classType = typeof(PlatformPrivilegeData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] arrayMethods = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(PlatformPrivilegeDataWrap._CreatePlatformPrivilegeData)),
			new LuaMethod("GetClassType", new LuaCSFunction(PlatformPrivilegeDataWrap.GetClassType))
		};
		// The names in this table are the names scripts must use, such as data.Matchs; renaming an
		// entry changes the Lua-facing field while the callbacks stay the same.
		LuaField[] arrayFields = new LuaField[]
		{
			new LuaField("ID", new LuaCSFunction(PlatformPrivilegeDataWrap.get_ID), new LuaCSFunction(PlatformPrivilegeDataWrap.set_ID)),
			new LuaField("Name", new LuaCSFunction(PlatformPrivilegeDataWrap.get_Name), new LuaCSFunction(PlatformPrivilegeDataWrap.set_Name)),
			new LuaField("Icon", new LuaCSFunction(PlatformPrivilegeDataWrap.get_Icon), new LuaCSFunction(PlatformPrivilegeDataWrap.set_Icon)),
			new LuaField("Image", new LuaCSFunction(PlatformPrivilegeDataWrap.get_Image), new LuaCSFunction(PlatformPrivilegeDataWrap.set_Image)),
			new LuaField("Additions", new LuaCSFunction(PlatformPrivilegeDataWrap.get_Additions), new LuaCSFunction(PlatformPrivilegeDataWrap.set_Additions)),
			new LuaField("Matchs", new LuaCSFunction(PlatformPrivilegeDataWrap.get_Matchs), new LuaCSFunction(PlatformPrivilegeDataWrap.set_Matchs)),
			new LuaField("Novice", new LuaCSFunction(PlatformPrivilegeDataWrap.get_Novice), new LuaCSFunction(PlatformPrivilegeDataWrap.set_Novice)),
			new LuaField("Renew", new LuaCSFunction(PlatformPrivilegeDataWrap.get_Renew), new LuaCSFunction(PlatformPrivilegeDataWrap.set_Renew)),
			new LuaField("Link", new LuaCSFunction(PlatformPrivilegeDataWrap.get_Link), new LuaCSFunction(PlatformPrivilegeDataWrap.set_Link))
		};
		LuaScriptMgr.RegisterLib(L, "PlatformPrivilegeData", typeof(PlatformPrivilegeData), arrayMethods, arrayFields, typeof(object));
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method under ahead-of-time compilation;
	/// every callback here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePlatformPrivilegeData(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// Only a call with no arguments builds an object, which is pushed as the one result; any
		// argument leads to the error below.
		if (num == 0)
		{
			PlatformPrivilegeData obj = new PlatformPrivilegeData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: PlatformPrivilegeData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeDataWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		// GetLuaObject yields the .NET object bound to slot 1; when it is null, luaL_error raises
		// and does not return, so the push below never runs with a null object.
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A table at slot 1 gets the unknown-member message; any other value, nil included,
			// gets the nil-index message.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}
		// A getter returns one value, the field pushed through Push.
		LuaScriptMgr.Push(L, platformPrivilegeData.ID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}
		// Name, Icon, Image and Link are read and written as strings; the setters use GetString on
		// slot 3.
		LuaScriptMgr.Push(L, platformPrivilegeData.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Icon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}
		LuaScriptMgr.Push(L, platformPrivilegeData.Icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Image(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Image");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Image on a nil value");
			}
		}
		LuaScriptMgr.Push(L, platformPrivilegeData.Image);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Additions(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Additions");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Additions on a nil value");
			}
		}
		// Additions is a List<KeyValuePair<uint, uint>>, so it goes through PushObject as a .NET
		// object rather than through Push like the scalar fields.
		LuaScriptMgr.PushObject(L, platformPrivilegeData.Additions);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Matchs(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Matchs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Matchs on a nil value");
			}
		}
		// Matchs is a HashSet<MatchType> and is pushed the same way as Additions.
		LuaScriptMgr.PushObject(L, platformPrivilegeData.Matchs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Novice(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Novice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Novice on a nil value");
			}
		}
		// Novice and Renew are uint fields pushed like ID; their setters truncate the incoming
		// number the same way.
		LuaScriptMgr.Push(L, platformPrivilegeData.Novice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Renew(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Renew");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Renew on a nil value");
			}
		}
		LuaScriptMgr.Push(L, platformPrivilegeData.Renew);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Link(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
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
		LuaScriptMgr.Push(L, platformPrivilegeData.Link);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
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
		// Slot 3 holds the assigned value; slot 2 is the field name. The number is truncated into
		// a uint, so data.ID = 12.6 stores 12. The callback returns zero because an assignment
		// yields nothing.
		platformPrivilegeData.ID = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}
		// GetString reads the assigned value at slot 3 for Name.
		platformPrivilegeData.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Icon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}
		}
		platformPrivilegeData.Icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Image(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Image");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Image on a nil value");
			}
		}
		platformPrivilegeData.Image = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Additions(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Additions");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Additions on a nil value");
			}
		}
		// GetNetObject reads slot 3 against the List<KeyValuePair<uint, uint>> type, and the cast
		// gives it the field's type before the store.
		platformPrivilegeData.Additions = (List<KeyValuePair<uint, uint>>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<KeyValuePair<uint, uint>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Matchs(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Matchs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Matchs on a nil value");
			}
		}
		// Same pattern as Additions, with the value at slot 3 read as a HashSet<MatchType>.
		platformPrivilegeData.Matchs = (HashSet<MatchType>)LuaScriptMgr.GetNetObject(L, 3, typeof(HashSet<MatchType>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Novice(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Novice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Novice on a nil value");
			}
		}
		// Novice takes the number at slot 3 truncated into a uint, so 3.99 stores 3.
		platformPrivilegeData.Novice = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Renew(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Renew");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Renew on a nil value");
			}
		}
		// Renew is set the same way as Novice, with 10.5 becoming 10.
		platformPrivilegeData.Renew = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Link(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PlatformPrivilegeData platformPrivilegeData = (PlatformPrivilegeData)luaObject;
		if (platformPrivilegeData == null)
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
		// Link is stored from the string at slot 3, matching the Link field on PlatformLinkData.
		platformPrivilegeData.Link = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
