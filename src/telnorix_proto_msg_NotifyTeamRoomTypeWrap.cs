/*
 * Makes each NotifyTeamRoomType constant readable from Lua through a getter that pushes one value
 * and returns 1, and adds IntToEnum to turn a script number back into the enum.
 */
using System;
using LuaInterface;

/// <summary>
/// Follows the same pattern as the MatchType wrapper, registered under
/// "telnorix.proto.msg.NotifyTeamRoomType". The strings in enums are the names scripts use.
/// </summary>
public class telnorix_proto_msg_NotifyTeamRoomTypeWrap
{
	public telnorix_proto_msg_NotifyTeamRoomTypeWrap()
    {
	}

	/// <summary>
	/// Five constants plus IntToEnum. A member left out of this array stays invisible to scripts
	/// even if the enum defines it.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("TRT_ADD", GetTRT_ADD),
		new LuaMethod("TRT_UPDATE", GetTRT_UPDATE),
		new LuaMethod("TRT_DELETE", GetTRT_DELETE),
		new LuaMethod("TRT_RESTORE", GetTRT_RESTORE),
		new LuaMethod("TRT_ERASE", GetTRT_ERASE),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
    {
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.NotifyTeamRoomType", typeof(telnorix.proto.msg.NotifyTeamRoomType), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTRT_ADD(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.NotifyTeamRoomType.TRT_ADD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTRT_UPDATE(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.NotifyTeamRoomType.TRT_UPDATE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTRT_DELETE(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.NotifyTeamRoomType.TRT_DELETE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTRT_RESTORE(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.NotifyTeamRoomType.TRT_RESTORE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTRT_ERASE(IntPtr L)
    {
		LuaScriptMgr.Push(L, telnorix.proto.msg.NotifyTeamRoomType.TRT_ERASE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
    {
		// This works like MatchType's IntToEnum. The fraction is truncated, so 2.6 gives 2, and
		// the enum cast accepts any int without checking it against the five names.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		telnorix.proto.msg.NotifyTeamRoomType o = (telnorix.proto.msg.NotifyTeamRoomType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
