/*
 * Exposes the TeamActionType enum to Lua scripts through LuaInterface. Register installs a library
 * under the dotted name "telnorix.proto.msg.TeamActionType" and binds each name in the enums table
 * to a callback that pushes the matching enum value. IntToEnum turns a Lua number into that enum
 * type. Each callback returns 1, the count of values it leaves on the Lua stack.
 */
using System;
using LuaInterface;

public class telnorix_proto_msg_TeamActionTypeWrap
{
	public telnorix_proto_msg_TeamActionTypeWrap() { }

	/// <summary>
	/// Each entry pairs the name Lua scripts use with the callback that serves it. If a member is
	/// added to TeamActionType, Lua cannot reach it by name until a getter and an entry are added
	/// here.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("TAT_EXIT", GetTAT_EXIT),
		new LuaMethod("TAT_OPEN", GetTAT_OPEN),
		new LuaMethod("TAT_CLOSE", GetTAT_CLOSE),
		new LuaMethod("TAT_RENAME", GetTAT_RENAME),
		new LuaMethod("TAT_KICK", GetTAT_KICK),
		new LuaMethod("TAT_LEAVE", GetTAT_LEAVE),
		new LuaMethod("TAT_RECALL", GetTAT_RECALL),
		new LuaMethod("TAT_INVITE", GetTAT_INVITE),
		new LuaMethod("TAT_RETURN", GetTAT_RETURN),
		new LuaMethod("TAT_NOTIFY_INVITE", GetTAT_NOTIFY_INVITE),
		new LuaMethod("TAT_NOTIFY_WAIT", GetTAT_NOTIFY_WAIT),
		new LuaMethod("TAT_REFUSE_RECALL", GetTAT_REFUSE_RECALL),
		new LuaMethod("TAT_RETURN_UI", GetTAT_RETURN_UI),
		new LuaMethod("TAT_LEAVE_UI", GetTAT_LEAVE_UI),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		// This must run on a live Lua state before any script reads the library. The type argument
		// lets LuaScriptMgr tie the library to the C# enum, and enums supplies the
		// name-to-callback table.
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.TeamActionType", typeof(telnorix.proto.msg.TeamActionType), enums);
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may invoke through
	/// a function pointer. Every getter below uses the same pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_EXIT(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_EXIT);
		// Lua reads this return value as the number of results on the stack.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_OPEN(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_OPEN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_CLOSE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_CLOSE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_RENAME(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_RENAME);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_KICK(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_KICK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_LEAVE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_LEAVE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_RECALL(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_RECALL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_INVITE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_INVITE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_RETURN(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_RETURN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_NOTIFY_INVITE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_NOTIFY_INVITE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_NOTIFY_WAIT(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_NOTIFY_WAIT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_REFUSE_RECALL(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_REFUSE_RECALL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_RETURN_UI(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_RETURN_UI);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTAT_LEAVE_UI(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.TeamActionType.TAT_LEAVE_UI);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first Lua argument is read as a double and cast to int, which truncates toward zero,
		// so 3.7 becomes 3. Under the standard Lua C API, a non-numeric argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does no range check, so an int with no named member still yields a
		// TeamActionType holding that number.
		telnorix.proto.msg.TeamActionType o = (telnorix.proto.msg.TeamActionType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
