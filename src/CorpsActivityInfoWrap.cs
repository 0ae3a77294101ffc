/// <summary>
/// Exposes CorpsActivityInfo to Lua scripts as a library named CorpsActivityInfo, with a
/// zero-argument constructor, a type lookup and twelve readable and writable fields. Register must
/// run against a Lua state before scripts can use that name. It hands one table of functions and
/// one table of field callbacks to LuaScriptMgr.RegisterLib. Every callback follows the Lua
/// C-function convention: it reads its arguments from the stack of state L and returns how many
/// values it pushed back. Each getter and setter takes the wrapped object from stack slot 1 and
/// raises a Lua error when that object comes back null. Setters take the new value from slot 3.
/// </summary>
public class CorpsActivityInfoWrap
{
	public CorpsActivityInfoWrap() { }

	/// <summary>
	/// Held in a static field, so GetClassType pushes the same Type object on every call without
	/// rebuilding it.
	/// </summary>
	static System.Type classType = typeof(CorpsActivityInfo);

	/// <summary>
	/// Takes the native Lua state pointer and builds two tables for RegisterLib: plain functions,
	/// and named fields with their getter and setter pairs.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Entries callable as functions on the library table: New maps to
		// _CreateCorpsActivityInfo, and GetClassType maps to the method of that name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateCorpsActivityInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a Lua-visible name with its getter and setter, and every name equals
		// the C# field it reaches. Renaming a field on CorpsActivityInfo therefore means changing
		// the string, both callbacks, the member access inside them and the names in their error
		// messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("wday", get_wday, set_wday),
			new LuaField("start_time", get_start_time, set_start_time),
			new LuaField("end_time", get_end_time, set_end_time),
			new LuaField("awards_id", get_awards_id, set_awards_id),
			new LuaField("one_win_nums", get_one_win_nums, set_one_win_nums),
			new LuaField("one_lose_nums", get_one_lose_nums, set_one_lose_nums),
			new LuaField("two_win_nums", get_two_win_nums, set_two_win_nums),
			new LuaField("two_lose_nums", get_two_lose_nums, set_two_lose_nums),
			new LuaField("thr_win_nums", get_thr_win_nums, set_thr_win_nums),
			new LuaField("thr_lose_nums", get_thr_lose_nums, set_thr_lose_nums),
			new LuaField("week_limits", get_week_limits, set_week_limits),
		};

		// The literal name CorpsActivityInfo is what Lua code refers to, and System.Object is
		// passed as the base type of the registered class.
		LuaScriptMgr.RegisterLib(L, "CorpsActivityInfo", typeof(CorpsActivityInfo), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the method as a target for native callbacks. Ahead-of-time compiled Mono
	/// runtimes need this to call a static C# method from the native Lua library. Every callback in
	/// this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCorpsActivityInfo(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack. New accepts only zero, so
		// CorpsActivityInfo.New() succeeds, while CorpsActivityInfo.New(5) reaches the error
		// branch.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			CorpsActivityInfo obj = new CorpsActivityInfo();
			// Pushing the fresh instance and returning 1 hands exactly one result back to the Lua
			// caller.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument count other than zero raises a Lua error naming the method, and no
			// object is created.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CorpsActivityInfo.New");
			return 0;
		}
	}

	/// <summary>
	/// Reads no arguments. Any values passed from Lua are left unused, and the cached Type is
	/// returned as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for id. Every getter below has this same shape and differs only in the member it
	/// reads and the name inside its messages.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. If it resolves to some other C# type, the cast
		// throws InvalidCastException; a null passes the cast and is handled by the check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		// A null result becomes a Lua error, with a message that depends on what actually sits in
		// slot 1.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 gets the unknown-member message. Every other Lua type, not
			// only nil, gets the nil-value message.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// Push picks its overload from the compile-time type of the field. The setter shows that
		// id is a uint.
		LuaScriptMgr.Push(L, obj.id);

		// Returning 1 tells Lua that one value, the field's current content, is the result of the
		// index.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_wday(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wday");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wday on a nil value");
		}

		LuaScriptMgr.Push(L, obj.wday);

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_start_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name start_time");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index start_time on a nil value");
		}

		// start_time is a string field, so this selects the string overload of Push. get_end_time
		// below does the same for end_time.
		LuaScriptMgr.Push(L, obj.start_time);

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_end_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name end_time");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index end_time on a nil value");
		}

		LuaScriptMgr.Push(L, obj.end_time);

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_awards_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name awards_id");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index awards_id on a nil value");
		}

		// awards_id is pushed as a uint, matching the cast in set_awards_id.
		LuaScriptMgr.Push(L, obj.awards_id);

		return 1;
	}

	/// <summary>
	/// The six counters, one_win_nums through thr_lose_nums, each get a getter of this exact form.
	/// They are read in the same order as in the field table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_one_win_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name one_win_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index one_win_nums on a nil value");
		}

		LuaScriptMgr.Push(L, obj.one_win_nums);

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_one_lose_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name one_lose_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index one_lose_nums on a nil value");
		}

		LuaScriptMgr.Push(L, obj.one_lose_nums);

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_two_win_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name two_win_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index two_win_nums on a nil value");
		}

		LuaScriptMgr.Push(L, obj.two_win_nums);

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_two_lose_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name two_lose_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index two_lose_nums on a nil value");
		}

		LuaScriptMgr.Push(L, obj.two_lose_nums);

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_thr_win_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name thr_win_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index thr_win_nums on a nil value");
		}

		LuaScriptMgr.Push(L, obj.thr_win_nums);

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_thr_lose_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name thr_lose_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index thr_lose_nums on a nil value");
		}

		LuaScriptMgr.Push(L, obj.thr_lose_nums);

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_week_limits(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name week_limits");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index week_limits on a nil value");
		}

		// week_limits is the last getter. Like the counters, it holds a uint, as set_week_limits
		// shows.
		LuaScriptMgr.Push(L, obj.week_limits);

		return 1;
	}

	/// <summary>
	/// Setter for id. The object is in slot 1 and the value to assign is in slot 3; slot 2 is never
	/// read by any setter here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		// This is the same null check and message pair as in the getter, so reading and writing a
		// member of a missing object fail in the same way.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// GetNumber yields a double, and the cast to uint drops any fraction toward zero, so 7.9
		// stores 7. Negative values or values beyond uint's range give no specified result under
		// C#'s default unchecked conversion.
		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 means an assignment from Lua produces no values on the stack.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_wday(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name wday");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index wday on a nil value");
		}

		// wday is stored as a uint with the same truncating cast, so 3.0 and 3.6 both store 3.
		obj.wday = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_start_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name start_time");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index start_time on a nil value");
		}

		// start_time is read with GetString from slot 3, with no number conversion. The slot's
		// content is stored as the string GetString produces.
		obj.start_time = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_end_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name end_time");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index end_time on a nil value");
		}

		// end_time follows start_time exactly: a string taken from slot 3.
		obj.end_time = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_awards_id(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name awards_id");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index awards_id on a nil value");
		}

		// awards_id goes through the same double-to-uint cast as set_id; for example, 12.0 stores
		// 12.
		obj.awards_id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_one_win_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name one_win_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index one_win_nums on a nil value");
		}

		// The six win and lose counters all store uint values through this cast, so a script that
		// writes 2.5 keeps 2.
		obj.one_win_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_one_lose_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name one_lose_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index one_lose_nums on a nil value");
		}

		// Only the target field differs from set_one_win_nums. The guard, the stack slot and the
		// conversion are the same.
		obj.one_lose_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_two_win_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name two_win_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index two_win_nums on a nil value");
		}

		obj.two_win_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_two_lose_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name two_lose_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index two_lose_nums on a nil value");
		}

		obj.two_lose_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_thr_win_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name thr_win_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index thr_win_nums on a nil value");
		}

		// thr_win_nums is written like the counters above, and the setter returns no values.
		obj.thr_win_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_thr_lose_nums(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name thr_lose_nums");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index thr_lose_nums on a nil value");
		}

		obj.thr_lose_nums = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_week_limits(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CorpsActivityInfo obj = (CorpsActivityInfo)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name week_limits");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index week_limits on a nil value");
		}

		// week_limits is converted the same way as the counters, truncating any fraction before
		// the store.
		obj.week_limits = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
