/*
 * Exposes the MatchMsgAlternativeType enum to Lua as a table of that name. It has one function per
 * member (none, attack, defense, communication, all) that pushes that value, plus IntToEnum, which
 * turns a number into the enum. The enums array is built once in the static initializer and reused
 * by every Register call.
 */
using System;
using LuaInterface;

public class MatchMsgAlternativeTypeWrap
{
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("none", Getnone),
		new LuaMethod("attack", Getattack),
		new LuaMethod("defense", Getdefense),
		new LuaMethod("communication", Getcommunication),
		new LuaMethod("all", Getall),
		new LuaMethod("IntToEnum", IntToEnum)
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MatchMsgAlternativeType", typeof(MatchMsgAlternativeType), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Getnone(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)MatchMsgAlternativeType.none);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Getattack(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)MatchMsgAlternativeType.attack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Getdefense(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)MatchMsgAlternativeType.defense);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Getcommunication(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)MatchMsgAlternativeType.communication);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Getall(IntPtr L)
	{
		LuaScriptMgr.Push(L, (Enum)MatchMsgAlternativeType.all);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 and the cast truncates it, so 2.6 becomes 2. The enum cast
		// that follows accepts any int, including one with no named member, and pushes it as an
		// enum.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		MatchMsgAlternativeType o = (MatchMsgAlternativeType)num;
		LuaScriptMgr.Push(L, (Enum)o);
		return 1;
	}
}
