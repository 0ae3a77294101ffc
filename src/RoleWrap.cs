/*
 * Exposes the Role class to Lua scripts through LuaInterface. Register gathers method callbacks
 * and property accessors and passes them to LuaScriptMgr.RegisterLib under the Lua name "Role".
 * Each callback reads its arguments from the Lua stack of state L, converts them to .NET objects
 * and calls the matching Role member. It then pushes any result and returns how many values it
 * pushed. Instance callbacks expect the Role itself at stack index 1, and bad input is reported
 * through luaL_error.
 */
using System;
using LuaInterface;
public class RoleWrap {
	public RoleWrap() {
	}

	static Type classType = typeof(Role);
	public static void Register(IntPtr L) {
		// Each entry pairs the name Lua scripts call with the static callback that serves it;
		// "New" maps to the constructor wrapper.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("RoleType", RoleType),
			new LuaMethod("GetQuality", GetQuality),
			new LuaMethod("OwnLimitTime", OwnLimitTime),
			new LuaMethod("Getproficiency", Getproficiency),
			new LuaMethod("GetGrade", GetGrade),
			new LuaMethod("SetQuality", SetQuality),
			new LuaMethod("New", _CreateRole),
			new LuaMethod("GetClassType", GetClassType),
		};

		// ID gets a null setter, so Lua can read it but not assign it, while RoleInfo has both
		// accessors.
		LuaField[] fields = new LuaField[] {
			new LuaField("RoleInfo", get_RoleInfo, set_RoleInfo),
			new LuaField("ID", get_ID, null),
		};

		LuaScriptMgr.RegisterLib(L, "Role", typeof(Role), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRole(IntPtr L) {
		// The stack must hold exactly one value, a RoleInfo, to build a Role; any other count
		// falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1) {
			telnorix.proto.msg.RoleInfo arg0 = (telnorix.proto.msg.RoleInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.RoleInfo));
			Role obj = new Role(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Role.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Pushes the Type cached once in classType rather than calling typeof on each call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleInfo(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Role obj = (Role)o;

		// When index 1 holds no Role, the message depends on what is there: a table gets "unknown
		// member name", and anything else gets the nil-index message.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name RoleInfo");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index RoleInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.RoleInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Role obj = (Role)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name ID");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleInfo(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Role obj = (Role)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name RoleInfo");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index RoleInfo on a nil value");
			}
		}

		// The new value is read from stack index 3, since index 1 holds the object.
		obj.RoleInfo = (telnorix.proto.msg.RoleInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.RoleInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RoleType(IntPtr L) {
		// Only the Role itself is allowed on the stack, so passing extra arguments raises an
		// error.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		uint o = obj.RoleType();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQuality(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		uint o = obj.GetQuality();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OwnLimitTime(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		uint o = obj.OwnLimitTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Getproficiency(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		uint o = obj.Getproficiency();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGrade(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		uint o = obj.GetGrade();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetQuality(IntPtr L) {
		// Two values are needed: the Role at index 1 and the new quality at index 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		// The Lua number is cast to uint before it reaches Role.SetQuality.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.SetQuality(arg0);
		// Returns 0 because a setter leaves no result for Lua.
		return 0;
	}
}
