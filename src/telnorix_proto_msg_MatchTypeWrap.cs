/*
 * Publishes each telnorix.proto.msg.MatchType constant to Lua through its own getter callback,
 * bundled with a number-to-enum converter in one static table. Register must run on a Lua state
 * before scripts read the library, and it hands the enums array to LuaScriptMgr.RegisterLib under
 * the dotted name. When Lua invokes a callback, the callback pushes exactly one value onto that
 * state's stack and returns 1 to report it.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes telnorix.proto.msg.MatchType to Lua as a table of named values plus IntToEnum. Every member
/// is static, so the class needs no instance.
/// </summary>
public class telnorix_proto_msg_MatchTypeWrap
{
	public telnorix_proto_msg_MatchTypeWrap()
    {
	}

	/// <summary>
	/// Pairs each name that scripts see with the callback that answers it. A name reaches Lua only
	/// if it has an entry here, so a new MatchType member needs both a getter and a line in this
	/// array. The 17 constants plus IntToEnum make 18 entries. The array is static, so every
	/// Register call passes the same instance.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("MT_NONE", GetMT_NONE),
		new LuaMethod("MT_NORMAL", GetMT_NORMAL),
		new LuaMethod("MT_NEWPLAYER", GetMT_NEWPLAYER),
		new LuaMethod("MT_REBOUND_STORM", GetMT_REBOUND_STORM),
		new LuaMethod("MT_BLOCK_STORM", GetMT_BLOCK_STORM),
		new LuaMethod("MT_ULTIMATE21", GetMT_ULTIMATE21),
		new LuaMethod("MT_MASSBALL", GetMT_MASSBALL),
		new LuaMethod("MT_GRABZONE", GetMT_GRABZONE),
		new LuaMethod("MT_GRABPOINT", GetMT_GRABPOINT),
		new LuaMethod("MT_BULLFIGHT", GetMT_BULLFIGHT),
		new LuaMethod("MT_GAMEGUIDE1ON1", GetMT_GAMEGUIDE1ON1),
		new LuaMethod("MT_FREEPRACTICE", GetMT_FREEPRACTICE),
		new LuaMethod("MT_SPECALTRIN", GetMT_SPECALTRIN),
		new LuaMethod("MT_SKILLGUIDE", GetMT_SKILLGUIDE),
		new LuaMethod("MT_1V1PLUS", GetMT_1V1PLUS),
		new LuaMethod("MT_WHEEL_NORMAL", GetMT_WHEEL_NORMAL),
		new LuaMethod("MT_MAX", GetMT_MAX),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	/// <summary>
	/// Call this once per Lua state, before scripts use telnorix.proto.msg.MatchType; L is the
	/// state the library is installed into.
	/// </summary>
	public static void Register(IntPtr L)
    {
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.MatchType", typeof(telnorix.proto.msg.MatchType), enums);
	}

	/// <summary>
	/// The attribute lets native Lua call this static method through the LuaCSFunction delegate
	/// shape, which ahead-of-time compiled Mono builds require. The returned 1 is the count of
	/// values left on the Lua stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_NONE(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_NORMAL(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_NORMAL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_NEWPLAYER(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_NEWPLAYER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_REBOUND_STORM(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_REBOUND_STORM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_BLOCK_STORM(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_BLOCK_STORM);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_ULTIMATE21(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_ULTIMATE21);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_MASSBALL(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_MASSBALL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_GRABZONE(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_GRABZONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_GRABPOINT(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_GRABPOINT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_BULLFIGHT(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_BULLFIGHT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_GAMEGUIDE1ON1(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_GAMEGUIDE1ON1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_FREEPRACTICE(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_FREEPRACTICE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_SPECALTRIN(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_SPECALTRIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_SKILLGUIDE(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_SKILLGUIDE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_1V1PLUS(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_1V1PLUS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_WHEEL_NORMAL(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_WHEEL_NORMAL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMT_MAX(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.MatchType.MT_MAX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
    {
		// Reads argument 1 as a Lua number, which the Lua C API gives as 0 when the argument is
		// not a number. The cast to int cuts any fraction toward zero, so 3.9 becomes 3 and -1.5
		// becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast does no range check, so a number outside the defined members still comes
		// back as a MatchType holding that raw value.
		telnorix.proto.msg.MatchType o = (telnorix.proto.msg.MatchType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
