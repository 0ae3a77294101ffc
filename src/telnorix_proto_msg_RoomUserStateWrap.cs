/*
 * Publishes the seven RoomUserState values to Lua as callbacks on the
 * telnorix.proto.msg.RoomUserState table, plus IntToEnum for turning a number back into the enum.
 * Register must run on a Lua state before scripts use these names, and the RoomMemberInfo state
 * setter expects values of this type.
 */
using System;
using LuaInterface;

public class telnorix_proto_msg_RoomUserStateWrap
{
	public telnorix_proto_msg_RoomUserStateWrap() {}
	/// <summary>
	/// Static table passed to every Register call. Each name maps to a callback that pushes one
	/// constant.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("RUS_NONE", GetRUS_NONE),
		new LuaMethod("RUS_IDLE", GetRUS_IDLE),
		new LuaMethod("RUS_WAIT", GetRUS_WAIT),
		new LuaMethod("RUS_NORMAL", GetRUS_NORMAL),
		new LuaMethod("RUS_RETURN", GetRUS_RETURN),
		new LuaMethod("RUS_OFFLINE", GetRUS_OFFLINE),
		new LuaMethod("RUS_CLOSE", GetRUS_CLOSE),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.RoomUserState", typeof(telnorix.proto.msg.RoomUserState), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRUS_NONE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRUS_IDLE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_IDLE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRUS_WAIT(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_WAIT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRUS_NORMAL(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_NORMAL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRUS_RETURN(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_RETURN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRUS_OFFLINE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_OFFLINE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRUS_CLOSE(IntPtr L)
	{
		LuaScriptMgr.Push(L, telnorix.proto.msg.RoomUserState.RUS_CLOSE);
		return 1;
	}

	/// <summary>
	/// Converts slot 1 to a RoomUserState. The lua_tonumber result is cast to int, so 2.9 becomes
	/// 2, and the int is cast straight to the enum, which C# permits even for numbers matching no
	/// named member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		telnorix.proto.msg.RoomUserState o = (telnorix.proto.msg.RoomUserState)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
