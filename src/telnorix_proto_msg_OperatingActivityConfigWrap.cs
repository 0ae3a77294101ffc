/// <summary>
/// Exposes the OperatingActivityConfig message class to Lua scripts by registering a constructor, a
/// type lookup and one accessor pair per field with LuaScriptMgr. Register must run against a Lua
/// state before scripts can reach the class under its dotted name. After that, each Lua read or
/// write of a listed field calls the matching static get_ or set_ callback. Every accessor finds
/// the receiver at stack slot 1 and raises a Lua error when it is absent. It then either pushes one
/// field value and returns 1, or stores the value from slot 3 and returns 0. Most fields cross as
/// uint, name, intro, show_time and goto_target cross as strings, and privilege_type and
/// privilege_value have no setter.
/// </summary>
public class telnorix_proto_msg_OperatingActivityConfigWrap {
	/// <summary>
	/// Every member that Register and the callbacks use is static, so no instance of this wrapper
	/// is required.
	/// </summary>
	public telnorix_proto_msg_OperatingActivityConfigWrap() {
	}
	/// <summary>
	/// Cached Type that GetClassType hands back to Lua, so every call pushes this same Type object.
	/// </summary>
	private static System.Type classType = typeof(telnorix.proto.msg.OperatingActivityConfig);
	public static void Register(nint L) {
		// Method table: Lua code calls "New" to build an instance and "GetClassType" to get the
		// cached Type, and the strings here are the names Lua uses.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_Createfogs_proto_msg_OperatingActivityConfig)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};
		// Field table: each entry pairs the name Lua indexes with a read callback and a write
		// callback. privilege_type and privilege_value pass null as the setter, so this binding
		// gives Lua no write path for them.
		LuaField[] fields = new LuaField[]{
			new LuaField("type", new LuaInterface.LuaCSFunction(get_type), new LuaInterface.LuaCSFunction(set_type)),
			new LuaField("id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id)),
			new LuaField("sort_queue", new LuaInterface.LuaCSFunction(get_sort_queue), new LuaInterface.LuaCSFunction(set_sort_queue)),
			new LuaField("name", new LuaInterface.LuaCSFunction(get_name), new LuaInterface.LuaCSFunction(set_name)),
			new LuaField("mark", new LuaInterface.LuaCSFunction(get_mark), new LuaInterface.LuaCSFunction(set_mark)),
			new LuaField("activate_id", new LuaInterface.LuaCSFunction(get_activate_id), new LuaInterface.LuaCSFunction(set_activate_id)),
			new LuaField("activate_num", new LuaInterface.LuaCSFunction(get_activate_num), new LuaInterface.LuaCSFunction(set_activate_num)),
			new LuaField("start_show", new LuaInterface.LuaCSFunction(get_start_show), new LuaInterface.LuaCSFunction(set_start_show)),
			new LuaField("end_show", new LuaInterface.LuaCSFunction(get_end_show), new LuaInterface.LuaCSFunction(set_end_show)),
			new LuaField("start_time", new LuaInterface.LuaCSFunction(get_start_time), new LuaInterface.LuaCSFunction(set_start_time)),
			new LuaField("end_time", new LuaInterface.LuaCSFunction(get_end_time), new LuaInterface.LuaCSFunction(set_end_time)),
			new LuaField("intro", new LuaInterface.LuaCSFunction(get_intro), new LuaInterface.LuaCSFunction(set_intro)),
			new LuaField("script", new LuaInterface.LuaCSFunction(get_script), new LuaInterface.LuaCSFunction(set_script)),
			new LuaField("show_time", new LuaInterface.LuaCSFunction(get_show_time), new LuaInterface.LuaCSFunction(set_show_time)),
			new LuaField("goto_target", new LuaInterface.LuaCSFunction(get_goto_target), new LuaInterface.LuaCSFunction(set_goto_target)),
			new LuaField("privilege_type", new LuaInterface.LuaCSFunction(get_privilege_type), null),
			new LuaField("privilege_value", new LuaInterface.LuaCSFunction(get_privilege_value), null),
			new LuaField("level_min", new LuaInterface.LuaCSFunction(get_level_min), new LuaInterface.LuaCSFunction(set_level_min)),
			new LuaField("level_max", new LuaInterface.LuaCSFunction(get_level_max), new LuaInterface.LuaCSFunction(set_level_max)),
			new LuaField("tabs", new LuaInterface.LuaCSFunction(get_tabs), new LuaInterface.LuaCSFunction(set_tabs)),
		};

		// Installs both tables under the dotted name and ties them to the C# type, with object
		// given as the base type. The accessors only work on the fields listed above, so a new
		// field needs an entry here as well as its own get_/set_ pair.
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.OperatingActivityConfig", typeof(telnorix.proto.msg.OperatingActivityConfig), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a target for native callbacks, which AOT-compiled
	/// Mono builds need so the Lua runtime can call it through a LuaCSFunction delegate. Every
	/// callback below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _Createfogs_proto_msg_OperatingActivityConfig(nint L) {
		// lua_gettop returns how many arguments Lua passed, which is how the zero-argument form is
		// told apart from all others.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Only New() with no arguments is supported, and it yields a default-constructed instance
		// whose fields are then filled through the setters.
		if (count == 0) {
			telnorix.proto.msg.OperatingActivityConfig obj = new telnorix.proto.msg.OperatingActivityConfig();
			// PushObject hands the new instance to Lua as an object reference, and the return
			// value of 1 tells Lua that one result sits on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		} else {
			// Any call with arguments, for example New(5) with a count of 1, ends here. luaL_error
			// raises a Lua error carrying this message, and in standard Lua that error unwinds out
			// of the callback instead of returning.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: telnorix.proto.msg.OperatingActivityConfig.New");
		}

		// Reached only if luaL_error returns, and then reports zero results.
		return 0;
	}

	/// <summary>
	/// Pushes the Type cached in classType and returns one result. It reads nothing from the stack,
	/// so any arguments are ignored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(nint L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for the uint field type, run when Lua reads obj.type. Its receiver lookup and null
	/// check open every accessor in this class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_type(nint L) {
		// Slot 1 holds the value Lua indexed, GetLuaObject maps it back to a C# object, and the
		// cast gives typed access to its fields.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		// A null receiver gets one of two messages. A Lua table at slot 1 that maps to no object
		// gets "unknown member name". Any other type, such as nil, gets the nil-index message, so
		// a script reading x.type with x == nil sees "attempt to index type on a nil value".
		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name type");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// Push sends the uint value to Lua as a number, and the return value of 1 reports the
		// single result.
		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	/// <summary>
	/// Getter for id, with the same receiver check as get_type. It pushes the stored uint, so a
	/// value set from Lua as 42 reads back as 42.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_id(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name id");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	/// <summary>
	/// Getter for sort_queue. It pushes the uint as a Lua number and does no ordering or comparison
	/// with other instances.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sort_queue(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sort_queue");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sort_queue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sort_queue);
		return 1;
	}

	/// <summary>
	/// Getter for the string field name, which set_name fills from slot 3 with GetString. It goes
	/// through the same Push call as the numeric getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_name(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name name");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.name);
		return 1;
	}

	/// <summary>
	/// Getter for the uint field mark, pushed as a number after the shared null check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mark(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mark");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mark on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mark);
		return 1;
	}

	/// <summary>
	/// Getter for activate_id. It pushes the stored uint unchanged, so whatever set_activate_id
	/// truncated is what Lua reads back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_activate_id(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name activate_id");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index activate_id on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.activate_id);
		return 1;
	}

	/// <summary>
	/// Getter for activate_num, pushed as a Lua number. No range is checked on the way out or on
	/// the way in.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_activate_num(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name activate_num");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index activate_num on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.activate_num);
		return 1;
	}

	/// <summary>
	/// Getter for start_show. It is a uint like end_show, and this binding never compares the two.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_start_show(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name start_show");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index start_show on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.start_show);
		return 1;
	}

	/// <summary>
	/// Getter for end_show, which pushes the uint exactly as stored. Nothing here keeps end_show at
	/// or after start_show.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_end_show(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name end_show");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index end_show on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.end_show);
		return 1;
	}

	/// <summary>
	/// Getter for start_time, a uint pushed as a number. The binding treats it as a plain value and
	/// does no time conversion.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_start_time(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name start_time");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index start_time on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.start_time);
		return 1;
	}

	/// <summary>
	/// Getter for end_time. Like start_time it is pushed unconverted, and the binding keeps no
	/// order between the two.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_end_time(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name end_time");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index end_time on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.end_time);
		return 1;
	}

	/// <summary>
	/// Getter for the string field intro. set_intro writes it with GetString, so Lua gets text
	/// back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_intro(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name intro");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index intro on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.intro);
		return 1;
	}

	/// <summary>
	/// Getter for script. The field is numeric, since set_script stores it through a uint cast, so
	/// Lua receives a number here, not text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_script(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name script");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index script on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.script);
		return 1;
	}

	/// <summary>
	/// Getter for show_time. Unlike start_show and end_show it is a string, written by
	/// set_show_time through GetString.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_show_time(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name show_time");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index show_time on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.show_time);
		return 1;
	}

	/// <summary>
	/// Getter for the string field goto_target, pushed with Push after the shared receiver check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_goto_target(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name goto_target");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index goto_target on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.goto_target);
		return 1;
	}

	/// <summary>
	/// Getter for privilege_type, a read-only field because Register passes null as its setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_privilege_type(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name privilege_type");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index privilege_type on a nil value");
			}
		}

		// privilege_type is pushed with PushObject rather than Push, the call every numeric and
		// string getter here uses, so Lua receives it the way New's result is handed over.
		LuaScriptMgr.PushObject(L, obj.privilege_type);
		return 1;
	}

	/// <summary>
	/// Getter for privilege_value, the other read-only field. It follows the same PushObject path
	/// as privilege_type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_privilege_value(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name privilege_value");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index privilege_value on a nil value");
			}
		}

		// PushObject passes privilege_value to Lua in the same way as privilege_type. Since no
		// setter exists, code that reads this field from Lua can't replace it through this
		// binding.
		LuaScriptMgr.PushObject(L, obj.privilege_value);
		return 1;
	}

	/// <summary>
	/// Getter for level_min, a uint pushed as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level_min(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name level_min");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index level_min on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.level_min);
		return 1;
	}

	/// <summary>
	/// Getter for level_max. Neither getter nor setter checks that level_min is at most level_max,
	/// so any pair of values set from Lua reads back as set.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level_max(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name level_max");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index level_max on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.level_max);
		return 1;
	}

	/// <summary>
	/// Getter for tabs, a uint pushed as a Lua number. It is the last field in the table Register
	/// builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tabs(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tabs");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tabs on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tabs);
		return 1;
	}

	/// <summary>
	/// Setter for type, run when Lua assigns obj.type. Its receiver check matches the getters', so
	/// an assignment through nil fails before any value is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_type(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name type");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index type on a nil value");
			}
		}

		// Slot 3 holds the assigned value, after the receiver at 1 and the field key at 2, as in
		// Lua's assignment call of object, key and value. GetNumber reads it and the cast turns it
		// into uint. A floating-point value is truncated toward zero, so 12.7 becomes 12. A
		// negative or too large value lies outside uint, and C# leaves that unchecked conversion
		// unspecified. The return value of 0 pushes nothing.
		obj.type = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for id, with the same slot-3 read and uint cast as set_type. Assigning 7.9 stores 7.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_id(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name id");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}

		obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for sort_queue. The value is converted to uint without a range check, so a fractional
	/// position such as 2.5 is stored as 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_sort_queue(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name sort_queue");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index sort_queue on a nil value");
			}
		}

		obj.sort_queue = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for name. GetString reads slot 3 as text, with no cast or truncation, unlike the
	/// numeric setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_name(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name name");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		obj.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for mark, stored through the uint cast at slot 3. A fractional mark loses its
	/// fraction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mark(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name mark");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index mark on a nil value");
			}
		}

		obj.mark = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for activate_id. The cast truncates toward zero, so 100.99 stores 100.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_activate_id(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name activate_id");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index activate_id on a nil value");
			}
		}

		obj.activate_id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for activate_num, converted to uint like the other numeric fields. The value is not
	/// checked against activate_id or anything else.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_activate_num(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name activate_num");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index activate_num on a nil value");
			}
		}

		obj.activate_num = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for start_show. It is written on its own, and end_show is neither read nor adjusted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_start_show(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name start_show");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index start_show on a nil value");
			}
		}

		obj.start_show = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for end_show, stored as uint. A value smaller than start_show is accepted as given.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_end_show(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name end_show");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index end_show on a nil value");
			}
		}

		obj.end_show = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for start_time. The Lua number is cast to uint with no unit conversion, so it must
	/// already be in the unit the message uses.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_start_time(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name start_time");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index start_time on a nil value");
			}
		}

		obj.start_time = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for end_time, cast exactly like start_time. The binding does not check which one
	/// comes first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_end_time(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name end_time");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index end_time on a nil value");
			}
		}

		obj.end_time = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for intro, a string read from slot 3 with GetString.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_intro(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name intro");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index intro on a nil value");
			}
		}

		obj.intro = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for script. It reads a number, not a string, and casts it to uint, so get_script
	/// returns the truncated value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_script(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name script");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index script on a nil value");
			}
		}

		obj.script = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for show_time, which takes text through GetString even though start_show and end_show
	/// take numbers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_show_time(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name show_time");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index show_time on a nil value");
			}
		}

		obj.show_time = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for goto_target, a string read from slot 3 and stored without any check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_goto_target(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name goto_target");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index goto_target on a nil value");
			}
		}

		obj.goto_target = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for level_min, cast to uint. The value is not compared with level_max.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level_min(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name level_min");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index level_min on a nil value");
			}
		}

		obj.level_min = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for level_max, cast to uint on its own. Assigning 10 here and 20 to level_min leaves
	/// both stored as given.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level_max(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name level_max");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index level_max on a nil value");
			}
		}

		obj.level_max = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tabs, the last writable field. It reads slot 3 and applies the same uint
	/// truncation, so 3.6 stores 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tabs(nint L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.OperatingActivityConfig obj = (telnorix.proto.msg.OperatingActivityConfig)o;

		if (obj == null) {
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);
			if (t == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name tabs");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index tabs on a nil value");
			}
		}

		obj.tabs = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
