/*
 * Exposes BadgeRecommendBaseConfig to Lua scripts. Register installs a constructor, a type query
 * and eight fields, each backed by a getter and a setter callback defined below. Every accessor
 * takes the object from Lua stack slot 1 and raises a Lua error if it is not an instance. A getter
 * then pushes the field value as one result; a setter stores the value found in slot 3 and returns
 * no results. playerId travels as a number cast to UInt32, and level1 through level7 travel as
 * strings; the only shared state is the static classType.
 */
using System;
using LuaInterface;

public class BadgeRecommendBaseConfigWrap
{
	public BadgeRecommendBaseConfigWrap()
	{
	}

	/// <summary>
	/// Set once from the class and pushed unchanged by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(BadgeRecommendBaseConfig);

	/// <summary>
	/// Must run against a live Lua state before scripts use BadgeRecommendBaseConfig. The strings
	/// in reg and fields are the names Lua code sees, so renaming one breaks scripts even though
	/// the C# members keep their names.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
				new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateBadgeRecommendBaseConfig)),
				new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		LuaField[] fields = new LuaField[]
		{
				new LuaField("playerId", new LuaInterface.LuaCSFunction(get_playerId), new LuaInterface.LuaCSFunction(set_playerId)),
				new LuaField("level1", new LuaInterface.LuaCSFunction(get_level1), new LuaInterface.LuaCSFunction(set_level1)),
				new LuaField("level2", new LuaInterface.LuaCSFunction(get_level2), new LuaInterface.LuaCSFunction(set_level2)),
				new LuaField("level3", new LuaInterface.LuaCSFunction(get_level3), new LuaInterface.LuaCSFunction(set_level3)),
				new LuaField("level4", new LuaInterface.LuaCSFunction(get_level4), new LuaInterface.LuaCSFunction(set_level4)),
				new LuaField("level5", new LuaInterface.LuaCSFunction(get_level5), new LuaInterface.LuaCSFunction(set_level5)),
				new LuaField("level6", new LuaInterface.LuaCSFunction(get_level6), new LuaInterface.LuaCSFunction(set_level6)),
				new LuaField("level7", new LuaInterface.LuaCSFunction(get_level7), new LuaInterface.LuaCSFunction(set_level7)),
		};

		// Passes object as the base type, unlike the ConfigBase base given for
		// BadgeRecommendConfig.
		LuaScriptMgr.RegisterLib(L, "BadgeRecommendBaseConfig", typeof(BadgeRecommendBaseConfig), reg, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateBadgeRecommendBaseConfig(IntPtr L)
	{
		// lua_gettop counts the values on the stack, which here is the number of arguments passed
		// to New.
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an object: New() returns one instance, while New(1)
		// falls through to the error.
		if (count == 0)
		{
			BadgeRecommendBaseConfig obj = new BadgeRecommendBaseConfig();
			LuaScriptMgr.PushObject(L, obj);
			// A Lua C function's return value is its result count, so 1 hands the pushed object
			// back to the script.
			return 1;
		}

		// luaL_error raises a Lua error and does not return, so no caller ever receives the return
		// 0 below.
		LuaDLL.luaL_error(L, "invalid arguments to method: BadgeRecommendBaseConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_playerId(IntPtr L)
	{
		// Slot 1 holds the value being indexed. When GetLuaObject yields null, the cast also
		// yields null and control goes to the error branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on what slot 1 held: a table that is not an instance reports an
			// unknown member, and anything else is reported as indexing nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerId on a nil value");
			}
		}

		// Reached only with a non-null obj, because neither luaL_error call above returns.
		LuaScriptMgr.Push(L, obj.playerId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level1(IntPtr L)
	{
		// Same lookup and error handling as get_playerId; only the member named in the messages
		// and the pushed field differ.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.level1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level2 on a nil value");
			}
		}

		// Pushes level2 as the getter's single result.
		LuaScriptMgr.Push(L, obj.level2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level3 on a nil value");
			}
		}

		// Each level getter mirrors the others, so a change to the error handling must be repeated
		// in all eight accessors of each kind.
		LuaScriptMgr.Push(L, obj.level3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level4 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.level4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level5 on a nil value");
			}
		}

		// Pushes level5 once the object check above has passed.
		LuaScriptMgr.Push(L, obj.level5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level6(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level6");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level6 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.level6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level7(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level7");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level7 on a nil value");
			}
		}

		// Last getter; it follows the same sequence as get_level1.
		LuaScriptMgr.Push(L, obj.level7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_playerId(IntPtr L)
	{
		// Setters share the getters' object check, so writing to a nil value fails before any
		// assignment happens.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerId on a nil value");
			}
		}

		// The new value comes from slot 3 while slot 1 holds the object, and slot 2 is not read.
		// If GetNumber yields 7.9, the UInt32 cast stores 7.
		obj.playerId = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 leaves no results for Lua, as expected after an assignment.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level1 on a nil value");
			}
		}

		// The level fields read slot 3 through GetString, unlike the numeric playerId.
		obj.level1 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level2 on a nil value");
			}
		}

		// Same slot-3 string read as set_level1.
		obj.level2 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level3 on a nil value");
			}
		}

		obj.level3 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level4 on a nil value");
			}
		}

		// Stores the string found in slot 3 into level4.
		obj.level4 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level5 on a nil value");
			}
		}

		obj.level5 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level6(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level6");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level6 on a nil value");
			}
		}

		// Stores the string found in slot 3 into level6.
		obj.level6 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level7(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BadgeRecommendBaseConfig obj = (BadgeRecommendBaseConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level7");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level7 on a nil value");
			}
		}

		// Last setter; it follows the same check-then-assign order as the others.
		obj.level7 = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
