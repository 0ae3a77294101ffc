/*
 * Exposes the VoteActivity type to Lua scripts through LuaInterface. Register takes a Lua state
 * and gives LuaScriptMgr.RegisterLib two tables: the callable functions New and GetClassType, and
 * fifteen named fields, each paired with a getter and a setter. Every callback is a static
 * function that takes the raw Lua state and returns how many values it left on the Lua stack. Each
 * getter and setter fetches the wrapped object from stack slot 1 and raises a Lua error if there
 * is none. It then either pushes the field's value or assigns the field from stack slot 3, where
 * five numeric fields are converted to UInt32 and the other ten are read as strings.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state; every member Lua reaches is static, so the public constructor below has
/// nothing to set up.
/// </summary>
public class VoteActivityWrap 
{
	public VoteActivityWrap()
	{

	}

	/// <summary>
	/// Cached once per process so GetClassType can push the same Type object on each call without
	/// calling typeof again.
	/// </summary>
	private static Type classType = typeof(VoteActivity);

	/// <summary>
	/// Must run against a live Lua state before any script refers to VoteActivity, since the global
	/// table and its accessors only exist after RegisterLib has processed these arrays.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Functions callable on the VoteActivity table itself; the string is the exact key Lua
		// code must use, so renaming it breaks existing scripts even if the C# method keeps its
		// name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateVoteActivity),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds a Lua key to a getter and a setter; the key strings are what scripts
		// index, and each getter and setter uses the same name in its own error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("title", get_title, set_title),
			new LuaField("show_start", get_show_start, set_show_start),
			new LuaField("show_end", get_show_end, set_show_end),
			new LuaField("vote_start", get_vote_start, set_vote_start),
			new LuaField("vote_end", get_vote_end, set_vote_end),
			new LuaField("corona_icon", get_corona_icon, set_corona_icon),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("background_icon", get_background_icon, set_background_icon),
			new LuaField("activity_desc", get_activity_desc, set_activity_desc),
			new LuaField("button_desc", get_button_desc, set_button_desc),
			new LuaField("limit_level", get_limit_level, set_limit_level),
			new LuaField("lottery_awards", get_lottery_awards, set_lottery_awards),
			new LuaField("day_vote_times", get_day_vote_times, set_day_vote_times),
			new LuaField("lottery_vote_radio", get_lottery_vote_radio, set_lottery_vote_radio),
		};

		// Registers under the global name VoteActivity with object as the base type, so no
		// inherited members from another wrapper are merged in.
		LuaScriptMgr.RegisterLib(L, "VoteActivity", typeof(VoteActivity), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets a static method be handed to native Lua as a callback on ahead-of-time
	/// Mono builds; removing it can make registration fail there even though it works in the
	/// editor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateVoteActivity(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed, so VoteActivity.New() sees 0 while
		// VoteActivity.New(x) sees 1 and falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is exposed; any argument count other than zero is
		// rejected rather than ignored.
		if (count == 0)
		{
			VoteActivity obj = new VoteActivity();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// luaL_error raises a Lua error instead of returning normally, so the return 0 after it is
		// only there to satisfy the C# compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: VoteActivity.New");
		return 0;
	}
	
	/// <summary>
	/// Lets Lua code obtain the System.Type for VoteActivity, for example to pass into other bound
	/// C# APIs that expect a Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One result is pushed, so the function reports 1 to Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
		
	/// <summary>
	/// Getter for id; the fourteen getters below follow the same steps and differ only in the field
	/// name and the field read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Slot 1 holds the object being indexed, so obj.id in Lua arrives here with obj at index
		// 1.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast, so a wrapped object of some other C# type throws InvalidCastException
		// here instead of reaching the Lua error messages below.
		VoteActivity self = (VoteActivity)obj;

		// A null result means slot 1 did not resolve to a live VoteActivity; the branch only picks
		// which Lua error to raise.
		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 gets an unknown-member message, which tells a script
			// author they indexed a table rather than a VoteActivity.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				// Every other type, including nil, gets the nil-index message, mirroring Lua's own
				// wording for indexing nil.
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// Reached only with a non-null self, because both error branches above leave the function
		// through luaL_error.
		LuaScriptMgr.Push(L, self.id);
		// Getters always report exactly one result, the pushed field value.
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.title);
		return 1;
	}
	
	/// <summary>
	/// Same pattern as get_id, reading show_start; the string form of this and the other time
	/// fields is whatever the setter stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_show_start(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name show_start");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index show_start on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.show_start);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_show_end(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name show_end");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index show_end on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.show_end);
		return 1;
	}
	
	/// <summary>
	/// Same pattern as get_id for vote_start.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vote_start(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vote_start");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vote_start on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.vote_start);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vote_end(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vote_end");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vote_end on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.vote_end);
		return 1;
	}
	
	/// <summary>
	/// Same pattern as get_id for corona_icon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_corona_icon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name corona_icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index corona_icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.corona_icon);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.icon);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_background_icon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name background_icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index background_icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.background_icon);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activity_desc(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activity_desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activity_desc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.activity_desc);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button_desc(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button_desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button_desc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.button_desc);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_limit_level(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limit_level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limit_level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.limit_level);
		return 1;
	}
	
	/// <summary>
	/// Same pattern as get_id for lottery_awards, one of the five fields the setters treat as
	/// numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lottery_awards(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lottery_awards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lottery_awards on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.lottery_awards);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_day_vote_times(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name day_vote_times");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index day_vote_times on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.day_vote_times);
		return 1;
	}
	
	/// <summary>
	/// Last getter; same pattern as get_id for lottery_vote_radio.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lottery_vote_radio(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lottery_vote_radio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lottery_vote_radio on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.lottery_vote_radio);
		return 1;
	}
	
	/// <summary>
	/// Setter for id; the fourteen setters below repeat this shape, checking the object exactly as
	/// the getters do before assigning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// Slot 1 is again the target object; slot 2 is left unread, and the new value is taken
		// from slot 3, matching the object, key, value order of a Lua field assignment.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		// The explicit UInt32 conversion truncates any fraction, so assigning 7.5 from Lua stores
		// 7; the number is not range-checked in this method.
		self.id = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		// Setters push nothing, so they report zero results to Lua.
		return 0;
	}
	
	/// <summary>
	/// Same check as set_id, but title is taken as a string from slot 3 with no conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name title");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
			}
		}

		// The string read from Lua replaces the field's previous value; no trimming or validation
		// happens here.
		self.title = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_show_start(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name show_start");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index show_start on a nil value");
			}
		}

		// show_start is stored as a string exactly as given, so any parsing of it happens wherever
		// the field is read.
		self.show_start = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_show_end(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name show_end");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index show_end on a nil value");
			}
		}

		self.show_end = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vote_start(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vote_start");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vote_start on a nil value");
			}
		}

		// vote_start is stored as given, in the same string form as the other time fields.
		self.vote_start = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vote_end(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name vote_end");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index vote_end on a nil value");
			}
		}

		self.vote_end = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_corona_icon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name corona_icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index corona_icon on a nil value");
			}
		}

		// Icon fields such as corona_icon take the Lua string as given; this setter does not check
		// whether it names anything.
		self.corona_icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		self.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_background_icon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name background_icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index background_icon on a nil value");
			}
		}

		// background_icon follows the same rule as the other icon setters.
		self.background_icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activity_desc(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name activity_desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index activity_desc on a nil value");
			}
		}

		self.activity_desc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button_desc(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button_desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button_desc on a nil value");
			}
		}

		self.button_desc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_limit_level(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limit_level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limit_level on a nil value");
			}
		}

		// limit_level is converted like id: a Lua value of 10.9 becomes 10.
		self.limit_level = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lottery_awards(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lottery_awards");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lottery_awards on a nil value");
			}
		}

		// lottery_awards goes through the same UInt32 conversion, so a count of 3.0 from Lua
		// stores 3.
		self.lottery_awards = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_day_vote_times(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name day_vote_times");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index day_vote_times on a nil value");
			}
		}

		// day_vote_times uses the same truncating conversion as the other numeric setters.
		self.day_vote_times = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lottery_vote_radio(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivity self = (VoteActivity)obj;

		if (self == null) 
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lottery_vote_radio");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lottery_vote_radio on a nil value");
			}
		}

		// Last numeric setter; lottery_vote_radio gets the same UInt32 conversion, so any
		// fractional part sent from Lua is dropped.
		self.lottery_vote_radio = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
