/*
 * Exposes the MatchMsgRecvType enum to Lua as the table MatchMsgRecvType, with one function per
 * member (none, self, oppo, all) plus IntToEnum; MatchCustomMsgWrap pushes and reads recvType as
 * this enum.
 */
using System;
using LuaInterface;

public class MatchMsgRecvTypeWrap
{
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("none", Getnone),
		new LuaMethod("self", Getself),
		new LuaMethod("oppo", Getoppo),
		new LuaMethod("all", Getall),
		new LuaMethod("IntToEnum", IntToEnum)
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MatchMsgRecvType", typeof(MatchMsgRecvType), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Getnone(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)MatchMsgRecvType.none);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Getself(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)MatchMsgRecvType.self);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Getoppo(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)MatchMsgRecvType.oppo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Getall(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)MatchMsgRecvType.all);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Argument 1 is truncated to int with no range check, so IntToEnum(99) yields an enum
		// holding 99 whether or not a member has that value.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		MatchMsgRecvType o = (MatchMsgRecvType)num;
		LuaScriptMgr.Push(L, (Enum)o);
		return 1;
	}
}
