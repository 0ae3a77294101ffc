/*
 * Exposes one protocol record type to Lua scripts. Register passes LuaScriptMgr.RegisterLib two
 * methods and 23 field accessors; after that, Lua code can build records with New and read or
 * assign their fields. Every callback takes the Lua state L, reads its arguments from the Lua
 * stack and returns how many results it pushed. Getters and setters share one pattern: they
 * resolve stack slot 1 to the record and raise a Lua error if none is found, with wording that
 * depends on whether slot 1 is a table. Only then do they push or overwrite the field. The static
 * classType is the only shared state.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for telnorix.proto.msg.QualifyingStatsInfo. Every member is a static callback invoked
/// from native Lua, hence the MonoPInvokeCallback attributes needed for ahead-of-time builds.
/// </summary>
public class telnorix_proto_msg_QualifyingStatsInfoWrap
{
	/// <summary>
	/// Empty public constructor; all callbacks are static, so no instance of this class is needed
	/// for the binding to work.
	/// </summary>
	public telnorix_proto_msg_QualifyingStatsInfoWrap() {}

	/// <summary>
	/// Cached Type that GetClassType hands back to Lua; it names the same record type that Register
	/// passes to RegisterLib.
	/// </summary>
	private static Type classType = typeof(telnorix.proto.msg.QualifyingStatsInfo);

	/// <summary>
	/// Binds the record to Lua under the dotted name telnorix.proto.msg.QualifyingStatsInfo with
	/// System.Object as its base; every entry below must name a getter and setter defined in this
	/// class.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-visible names mapped to the static callbacks below. "New" is bound to the creation
		// callback, so Lua builds records through it rather than through any C# constructor call.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_QualifyingStatsInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs the getter and setter for the record member of the same name, so all 23
		// fields are both readable and writable from Lua. The string is the key scripts index by,
		// so renaming it changes the script-facing name without touching the record.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("acc_id", get_acc_id, set_acc_id),
			new LuaField("name", get_name, set_name),
			new LuaField("level", get_level, set_level),
			new LuaField("win_match", get_win_match, set_win_match),
			new LuaField("win_rate", get_win_rate, set_win_rate),
			new LuaField("mvp", get_mvp, set_mvp),
			new LuaField("total_score", get_total_score, set_total_score),
			new LuaField("avg_score", get_avg_score, set_avg_score),
			new LuaField("avg_far_shoot_rate", get_avg_far_shoot_rate, set_avg_far_shoot_rate),
			new LuaField("avg_rebound", get_avg_rebound, set_avg_rebound),
			new LuaField("avg_assist", get_avg_assist, set_avg_assist),
			new LuaField("avg_block", get_avg_block, set_avg_block),
			new LuaField("avg_steal", get_avg_steal, set_avg_steal),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("body_throw_catch", get_body_throw_catch, set_body_throw_catch),
			new LuaField("role_id", get_role_id, set_role_id),
			new LuaField("role_grade", get_role_grade, set_role_grade),
			new LuaField("far_race_times", get_far_race_times, set_far_race_times),
			new LuaField("rebound", get_rebound, set_rebound),
			new LuaField("assist", get_assist, set_assist),
			new LuaField("block", get_block, set_block),
			new LuaField("steal", get_steal, set_steal),
			new LuaField("throw_catch", get_throw_catch, set_throw_catch),
		};

		// The record type and typeof(System.Object) as base are passed with both arrays. Register
		// must run on a state before any script calls New or touches a field of this record.
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.QualifyingStatsInfo", typeof(telnorix.proto.msg.QualifyingStatsInfo), methods, fields, typeof(System.Object));
	}

	/// <summary>
	/// Lua constructor. It accepts only a zero-argument call, pushes a fresh default record and
	/// reports one result. Any other argument count raises a Lua error naming the method. For
	/// example, calling New with a dot and no arguments gives a record, while calling it with colon
	/// syntax passes the table as an argument, making count 1 and raising the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createfogs_proto_msg_QualifyingStatsInfo(IntPtr L)
	{
		// At entry, lua_gettop gives the number of values on the stack, which is the argument
		// count of the call.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			telnorix.proto.msg.QualifyingStatsInfo obj = new telnorix.proto.msg.QualifyingStatsInfo();
			// PushObject hands the new record to Lua, and returning 1 tells Lua that one value was
			// pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: telnorix.proto.msg.QualifyingStatsInfo.New");
		}

		// The trailing return meets C#'s rule that every path returns a value; 0 reports no
		// results.
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType as a single result and ignores any arguments on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for acc_id, and the pattern all 23 getters follow: slot 1 is the record being
	/// indexed, it is checked, then one field value is pushed as the only result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_acc_id(IntPtr L)
	{
		// GetLuaObject resolves slot 1, the receiver, to its C# object. Because the cast below is
		// direct, an object of another type fails with InvalidCastException, while null casts to
		// null and reaches the check.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		// A null target means slot 1 held no record. A plain Lua table gets the "unknown member
		// name" message; any other Lua type, such as nil, gets the nil-index message.
		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

		// luaL_error raises a Lua error, so this push runs only with a non-null target. acc_id is
		// a UInt64 and goes out through the Push overload chosen for that type.
		LuaScriptMgr.Push(L, target.acc_id);
		// One result: the field's current value.
		return 1;
	}

	/// <summary>
	/// Getter for the string member name. Its error messages name the field, so a failed access
	/// tells the script which key was indexed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.name);
		return 1;
	}

	/// <summary>
	/// Getter for level, a UInt32 member, using the same receiver check as acc_id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.level);
		return 1;
	}

	/// <summary>
	/// Getter for win_match, a UInt32 member; on a nil receiver the error reads "attempt to index
	/// win_match on a nil value".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_win_match(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name win_match");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index win_match on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.win_match);
		return 1;
	}

	/// <summary>
	/// Getter for win_rate, a Single member; Lua receives the float value as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_win_rate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name win_rate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index win_rate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.win_rate);
		return 1;
	}

	/// <summary>
	/// Getter for mvp, a UInt32 member, following the shared receiver check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mvp(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mvp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mvp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.mvp);
		return 1;
	}

	/// <summary>
	/// Getter for total_score, a UInt32 member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_total_score(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name total_score");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index total_score on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.total_score);
		return 1;
	}

	/// <summary>
	/// Getter for avg_score, a Single member. Whatever was narrowed to float on assignment is what
	/// is read back here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_avg_score(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_score");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_score on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.avg_score);
		return 1;
	}

	/// <summary>
	/// Getter for avg_far_shoot_rate, a Single member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_avg_far_shoot_rate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_far_shoot_rate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_far_shoot_rate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.avg_far_shoot_rate);
		return 1;
	}

	/// <summary>
	/// Getter for avg_rebound, a Single member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_avg_rebound(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_rebound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_rebound on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.avg_rebound);
		return 1;
	}

	/// <summary>
	/// Getter for avg_assist, a Single member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_avg_assist(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_assist");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_assist on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.avg_assist);
		return 1;
	}

	/// <summary>
	/// Getter for avg_block, a Single member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_avg_block(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_block");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_block on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.avg_block);
		return 1;
	}

	/// <summary>
	/// Getter for avg_steal, a Single member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_avg_steal(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_steal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_steal on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.avg_steal);
		return 1;
	}

	/// <summary>
	/// Getter for the string member icon, the second of the two string fields after name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.icon);
		return 1;
	}

	/// <summary>
	/// Getter for body_throw_catch. Although it sits among UInt32 members, it is a Single, as
	/// set_body_throw_catch's cast shows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_body_throw_catch(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name body_throw_catch");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index body_throw_catch on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.body_throw_catch);
		return 1;
	}

	/// <summary>
	/// Getter for role_id, a UInt32 member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_role_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.role_id);
		return 1;
	}

	/// <summary>
	/// Getter for role_grade, a UInt32 member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_role_grade(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_grade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_grade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.role_grade);
		return 1;
	}

	/// <summary>
	/// Getter for far_race_times, a UInt32 member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_far_race_times(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name far_race_times");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index far_race_times on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.far_race_times);
		return 1;
	}

	/// <summary>
	/// Getter for rebound, the UInt32 count; avg_rebound is the separate Single field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rebound(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rebound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rebound on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.rebound);
		return 1;
	}

	/// <summary>
	/// Getter for assist, the UInt32 counterpart of avg_assist.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_assist(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name assist");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index assist on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.assist);
		return 1;
	}

	/// <summary>
	/// Getter for block, the UInt32 counterpart of avg_block.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_block(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name block");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index block on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.block);
		return 1;
	}

	/// <summary>
	/// Getter for steal, the UInt32 counterpart of avg_steal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_steal(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name steal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index steal on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.steal);
		return 1;
	}

	/// <summary>
	/// Getter for throw_catch, a UInt32 member, distinct from the Single body_throw_catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_throw_catch(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name throw_catch");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index throw_catch on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.throw_catch);
		return 1;
	}

	/// <summary>
	/// Setter for acc_id, and the pattern all 23 setters follow: the receiver check matches the
	/// getters, then the value in slot 3 is converted and stored. It returns 0 because an
	/// assignment gives Lua no results. Slot 2 is never read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_acc_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

		// The Lua number is cast to UInt64, dropping any fraction, so 12.9 stores 12. A Lua 5.1
		// number holds integers exactly only up to 2^53, so a larger id may already be rounded
		// before the cast.
		target.acc_id = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for name. The field is replaced whole by the string read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		// GetString reads slot 3; there is no numeric cast on this path.
		target.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for level: the number in slot 3 is cast to UInt32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name level");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index level on a nil value");
			}
		}

		// The cast drops the fraction, so assigning 7.6 stores 7.
		target.level = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for win_match, a UInt32 field; the fraction is dropped as for level.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_win_match(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name win_match");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index win_match on a nil value");
			}
		}

		target.win_match = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for win_rate, a Single field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_win_rate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name win_rate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index win_rate on a nil value");
			}
		}

		// Narrowing to float rounds to the nearest representable value, so 0.1 is stored as about
		// 0.100000001 and reads back that way.
		target.win_rate = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for mvp, a UInt32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mvp(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mvp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mvp on a nil value");
			}
		}

		target.mvp = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for total_score, a UInt32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_total_score(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name total_score");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index total_score on a nil value");
			}
		}

		// For example, assigning 1234.5 stores 1234.
		target.total_score = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for avg_score, a Single field, narrowed from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_avg_score(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_score");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_score on a nil value");
			}
		}

		target.avg_score = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for avg_far_shoot_rate, a Single field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_avg_far_shoot_rate(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_far_shoot_rate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_far_shoot_rate on a nil value");
			}
		}

		target.avg_far_shoot_rate = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for avg_rebound, a Single field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_avg_rebound(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_rebound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_rebound on a nil value");
			}
		}

		target.avg_rebound = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for avg_assist, a Single field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_avg_assist(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_assist");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_assist on a nil value");
			}
		}

		target.avg_assist = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for avg_block, a Single field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_avg_block(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_block");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_block on a nil value");
			}
		}

		target.avg_block = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for avg_steal, a Single field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_avg_steal(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name avg_steal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index avg_steal on a nil value");
			}
		}

		target.avg_steal = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for icon, the other string field; it reads slot 3 with GetString like set_name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		target.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for body_throw_catch, a Single field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_body_throw_catch(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name body_throw_catch");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index body_throw_catch on a nil value");
			}
		}

		// A float holds integers exactly only up to 2^24, so assigning 16777217 stores 16777216.
		target.body_throw_catch = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for role_id, a UInt32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_role_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_id on a nil value");
			}
		}

		target.role_id = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for role_grade, a UInt32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_role_grade(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_grade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_grade on a nil value");
			}
		}

		target.role_grade = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for far_race_times, a UInt32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_far_race_times(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name far_race_times");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index far_race_times on a nil value");
			}
		}

		target.far_race_times = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for rebound, a UInt32 field, separate from the Single avg_rebound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rebound(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rebound");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rebound on a nil value");
			}
		}

		target.rebound = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for assist, a UInt32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_assist(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name assist");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index assist on a nil value");
			}
		}

		target.assist = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for block, a UInt32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_block(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name block");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index block on a nil value");
			}
		}

		target.block = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for steal, a UInt32 field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_steal(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name steal");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index steal on a nil value");
			}
		}

		target.steal = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for throw_catch, the last registered field; it casts to UInt32, unlike the Single
	/// body_throw_catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_throw_catch(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.QualifyingStatsInfo target = (telnorix.proto.msg.QualifyingStatsInfo)obj;

		if (target == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name throw_catch");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index throw_catch on a nil value");
			}
		}

		// Stores the value truncated toward zero; nothing is pushed, matching the 0 result count
		// below.
		target.throw_catch = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
