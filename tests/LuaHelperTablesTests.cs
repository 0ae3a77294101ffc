using Xunit;

/// <summary>LuaHelper's table getters and services, through Lua scripts as the game runs them.</summary>
public class LuaHelperTablesTests
{
	[Fact]
	public void TableGetterGivesTheRowItsArgumentsSelectOrNil()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		object[] r = mgr.DoString(@"
			local item = LuaHelper.GetFashionItemByID(3002)
			local band = LuaHelper.GetCreditDataByScore(75)
			return item.name, item.quality, LuaHelper.GetFashionItemByID(9999) == nil,
				band.name, LuaHelper.GetCreditDataByScore(101) == nil");
		Assert.Equal("Court Shorts", r[0]);
		Assert.Equal(3.0, r[1]);
		Assert.Equal(true, r[2]);
		Assert.Equal("Good", r[3]);
		Assert.Equal(true, r[4]);
	}

	[Fact]
	public void VoiceRoomOfAMatchIsJoinedAndLeft()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		object[] r = mgr.DoString(@"
			LuaHelper.Init('voice-app-key', true)
			local room = LuaHelper.GetVoiceRoomId('1234', false,
				telnorix.proto.msg.LeagueType.LT_REGULAR, telnorix.proto.msg.MatchType.MT_NORMAL)
			local joined = LuaHelper.JoinVoiceRoom(room)
			local inRoom = LuaHelper.isJoinedVoice
			local left = LuaHelper.QuitVoiceRoom()
			return room, joined, inRoom, left, LuaHelper.isJoinedVoice,
				LuaHelper.QuitVoiceRoom(), LuaHelper.JoinVoiceRoom({ roomId = '' })");
		Assert.Equal("match_3_1_1234", r[0]);
		Assert.Equal(0.0, r[1]);
		Assert.Equal(true, r[2]);
		Assert.Equal(0.0, r[3]);
		Assert.Equal(false, r[4]);
		// Leaving when in no room and joining a room without a name give the SDK's error codes.
		Assert.Equal(3.0, r[5]);
		Assert.Equal(2.0, r[6]);
	}
}
