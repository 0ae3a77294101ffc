/*
 * Scripts create and read protobuf messages and enums under the telnorix.proto.msg namespace
 * table. The tests check the values and objects that come back, the error texts of wrong calls,
 * and that binding a name a second time has no effect. Each test starts its own Lua state.
 */
using System.Collections.Generic;
using LuaInterface;
using telnorix.proto.msg;
using Xunit;

/// <summary>Protobuf messages and enums in Lua, through LuaBinder and their Wrap classes.</summary>
public class LuaBindingTests
{
	[Fact]
	public void ScriptBuildsAMessageAndReadsEnums()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		object[] r = mgr.DoString(@"
			local msg = telnorix.proto.msg
			local m = msg.RoomMemberInfo.New()
			m.pos = 3
			m.state = msg.RoomUserState.RUS_WAIT
			m.npc_info = msg.NpcInfo.New()
			m.npc_info.npc_name = 'coach'
			m.npc_info.npc_id = 7
			local limit = msg.CorpsStoreLimit.New()
			return m, m.pos, m.npc_info.npc_name, m.npc_info.npc_id, tostring(m.state),
				m.state == msg.RoomUserState.IntToEnum(2), limit, limit.daily_info");
		RoomMemberInfo m = (RoomMemberInfo)r[0];
		// tostring of an enum value gives its name, and IntToEnum(2) compares equal to RUS_WAIT.
		Assert.Equal(new object[] { 3.0, "coach", 7.0, "RUS_WAIT", true }, new[] { r[1], r[2], r[3], r[4], r[5] });
		Assert.Equal(RoomUserState.RUS_WAIT, m.state);
		Assert.Equal("coach", m.npc_info.npc_name);
		// Reading a message field from Lua gives the same object that the message holds, not a
		// copy.
		Assert.Same(((CorpsStoreLimit)r[6]).daily_info, r[7]);
	}

	[Fact]
	public void WrongCallsRaiseTheWrapErrorThatPcallCatches()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// The first call asks the type table, not an instance, for a field; the second passes an
		// argument to New, which takes none; the third assigns a string to a number field. pcall
		// turns each failure into false plus its message.
		object[] r = mgr.DoString(@"
			local VipInfo = telnorix.proto.msg.VipInfo
			local ok1, e1 = pcall(function() return VipInfo.level end)
			local ok2, e2 = pcall(VipInfo.New, 1)
			local ok3, e3 = pcall(function() local v = VipInfo.New() v.level = 'high' end)
			return ok1, e1, ok2, e2, ok3, e3");
		Assert.Equal(false, r[0]);
		Assert.EndsWith("unknown member name level", (string)r[1]);
		Assert.Equal(false, r[2]);
		Assert.EndsWith("invalid arguments to method: telnorix.proto.msg.VipInfo.New", (string)r[3]);
		Assert.Equal(false, r[4]);
		Assert.Contains("number expected", (string)r[5]);
		// Outside pcall, the same wrap error reaches C# as a LuaException thrown by DoString.
		LuaException e = Assert.Throws<LuaException>(() => mgr.DoString("telnorix.proto.msg.NpcInfo.New(1, 2)"));
		Assert.Contains("invalid arguments to method", e.Message);
	}

	[Fact]
	public void BindingANameTwiceRegistersItOnce()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		mgr.DoString("telnorix.proto.msg.VipInfo.New = nil");
		LuaBinder.Bind(mgr.L, "telnorix_proto_msg_VipInfo");
		Assert.Single(LuaBinder.wrapList.FindAll(n => n == "telnorix_proto_msg_VipInfo"));
		Assert.Equal(new object[] { true }, mgr.DoString("return telnorix.proto.msg.VipInfo.New == nil"));
	}

	[Fact]
	public void ObjectsWithoutAWrapServeTheirMembers()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		object[] r = mgr.DoString(@"
			local conds = MatchCustomMsg.New().conds
			conds:Add(3)
			local ok, e = pcall(function() return conds.Nope end)
			return conds.Count, conds[0], SDKStaticManager.GetShareResRandom(2).type, ok, e");
		// A C# list without a Wrap class is indexed from 0 in Lua, so conds[0] is the 3 just
		// added.
		Assert.Equal(new object[] { 1.0, 3.0, 2.0, false }, new[] { r[0], r[1], r[2], r[3] });
		Assert.EndsWith("unknown member name Nope", (string)r[4]);
	}
}
