/*
 * Exercises LuaHelper, the bridge scripts use for several jobs. It turns Lua functions into C#
 * delegates and reports game state changes. It reads config values, keeps script state and reads
 * player data. It also sends platform messages to a local GameServerStandIn. The network tests
 * share WithServer, which connects the game's NetworkManager and closes it afterwards. They also
 * share Pump, which calls NetworkManager.Update until the answers routed to Lua handlers arrive.
 */
using System;
using GameServer;
using LuaInterface;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

public class LuaHelperTests
{
	[Fact]
	public void LuaFunctionsBecomeDelegatesAndStateChangesReachLua()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// GameState is set to 2 before the handler is registered and set back to 2 only after it
		// is unregistered, so only the change 2 to 0 is reported. The two delegates are called
		// from C# after the script returns.
		object[] r = mgr.DoString(@"
			calls = {}
			local action = LuaHelper.Action(function() calls[#calls + 1] = 'action' end)
			local onClick = LuaHelper.VoidDelegate(function(go) clicked = go end)
			LuaHelper.GameState = 2
			local proxy = LuaHelper.RegistOnGameSystemSateChange(function(old, new) calls[#calls + 1] = tostring(old) .. '>' .. tostring(new) end)
			LuaHelper.GameState = 0
			LuaHelper.UnRegistOnGameSystemSateChange(proxy)
			LuaHelper.GameState = 2
			LuaHelper.TriggerObjectTranslatorClear()
			return action, onClick, LuaHelper.GameState,
				LuaHelper.GetConfigDataUInt32('telnorix.proto.config.QualifyingBuyTimesConfig', 'buy_times', {2, 'consume_value'}),
				LuaHelper.GetConfigDataString('telnorix.proto.config.QualifyingBuyTimesConfig', 'buy_times', {3, 'consume_value'}),
				LuaHelper.GetConfigDataLuaTable('telnorix.proto.config.QualifyingBuyTimesConfig', 'buy_times', {9}) == nil");
		((System.Action)r[0])();
		GameObject button = new GameObject("button");
		((UIEventListener.VoidDelegate)r[1])(button);

		LuaTable calls = (LuaTable)mgr.DoString("return calls")[0];
		// The state change was logged during the script and the action only afterwards, so the
		// order is state entry first, then 'action', for a count of 2.
		Assert.Equal(new object[] { "GAME_STATE_LOGIN>GAME_STATE_NONE", "action", 2 }, new object[] { calls[1], calls[2], calls.Count });
		Assert.Same(button, mgr.DoString("return clicked")[0]);
		// The same config value comes back as a number from GetConfigDataUInt32 and as the string
		// "80" from GetConfigDataString.
		Assert.Equal(new object[] { 2.0, 40.0, "80", true }, new object[] { r[2], r[3], r[4], r[5] });
		Assert.Equal(MatchType.MT_BULLFIGHT, LuaHelper.GetOrginMatchType(telnorix.proto.msg.core.MatchType.MT_BULLFIGHT));
	}

	[Fact]
	public void MessageSentFromLuaCallsItsRegisteredHandlerWithTheAnswer()
	{
		WithServer((mgr, server, network) =>
		{
			// The payload contains a NUL byte, which must come back unchanged. WatchGameExit is a
			// second pack, so two are awaited.
			mgr.DoString(@"
				answers = {}
				LuaHelper.RegisterPlatMsgHandler(77, function(bytes) answers[#answers + 1] = bytes end, 'Shop')
				LuaHelper.SendPlatMsgFromLua(77, 'a\0b')
				LuaHelper.SendWatchGameExit()");
			Assert.True(server.WaitForPacks(2, 5000));
			Assert.Equal(1.0, Pump(mgr, network, 1));
			Assert.Equal("a\0b", mgr.DoString("return answers[1]")[0]);

			// Once unregistered, an answer with that id no longer reaches Lua.
			mgr.DoString("LuaHelper.UnRegisterPlatMsgHandler(77, 'Shop') LuaHelper.SendPlatMsgFromLua(77, 'c')");
			Assert.True(server.WaitForPacks(3, 5000));
			// The third pack reaches the server, yet after up to a second of pumping Lua still
			// holds a single answer.
			Assert.Equal(1.0, Pump(mgr, network, 2));
			Assert.Contains(server.Received, p => p.Id == (uint)MsgID.WatchGameExitReqID);
		});
	}

	[Fact]
	public void FrameLoopLogsAFailingHandlerAndGoesOnWithTheNextPack()
	{
		WithServer((mgr, server, network) =>
		{
			mgr.DoString(@"
				LuaHelper.RegisterPlatMsgHandler(79, function(bytes) error('bad handler') end, 'Shop')
				LuaHelper.RegisterPlatMsgHandler(80, function(bytes) handled = bytes end, 'Shop')
				LuaHelper.SendPlatMsgFromLua(79, 'x')
				LuaHelper.SendPlatMsgFromLua(80, 'y')");
			// Handler 79 raises a Lua error and handler 80 still gets its pack within the frames
			// run, so one failing handler does not stop the loop.
			Assert.True(server.WaitForPacks(2, 5000));
			Assert.Equal(1, ExampleHost.RunFrames(10));
			Assert.Equal("y", mgr.DoString("return handled")[0]);
		});
	}

	// Runs the body on a Lua state with the game's connections open to a server stand-in.
	static void WithServer(Action<LuaScriptMgr, GameServerStandIn, NetworkManager> body)
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// The port is read from the server after Start instead of using the 0 passed in.
		GameServerStandIn server = new GameServerStandIn(0);
		server.Start();
		NetworkManager network = GameSystem.Instance.mNetworkManager;
		try
		{
			Assert.True(network.Connect("127.0.0.1", server.Port));
			body(mgr, server, network);
		}
		finally
		{
			// Closing the shared network manager in the finally block lets the next test connect
			// again, even after a failed assertion.
			network.Close();
			server.Stop();
		}
	}

	// Hands the received packs to their handlers until Lua has the answers wanted or a second
	// passed; gives how many answers Lua has then.
	static object Pump(LuaScriptMgr mgr, NetworkManager network, int wanted)
	{
		DateTime end = DateTime.Now.AddSeconds(1);
		// The Lua length comes back as a double; 10 ms pauses between updates give the server's
		// answers time to arrive.
		while (DateTime.Now < end && (double)mgr.DoString("return #answers")[0] < wanted)
		{
			network.Update();
			System.Threading.Thread.Sleep(10);
		}
		return mgr.DoString("return #answers")[0];
	}

	[Fact]
	public void ScriptStateIsKeptAndHandlersAreCalledOnChange()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// Setting task t1 to 2 calls the task handler with key and status, then the children
		// handler, which gives "t1=2,children". Recharge type 3 keeps money 600 and time 99, while
		// type 4 was never set and gives nil.
		object[] r = mgr.DoString(@"
			local seen = {}
			LuaHelper.SetTaskHandlerAction(function(key, status) seen[#seen + 1] = key .. '=' .. status end, 't1', true)
			LuaHelper.SetUpdateChildren(function() seen[#seen + 1] = 'children' end, true)
			LuaHelper.SetMyChildrenTaskByTaskId('t1', 2)
			LuaHelper.UpdateRechargeLimitData(3, 600)
			LuaHelper.UpdateRechargeTime(3, 99)
			LuaHelper.SetCode('ABC')
			local limit = LuaHelper.GetRechargeLimitTableByType(3)
			return table.concat(seen, ','), LuaHelper.GetMyChildrenTaskTable().t1, limit.money, limit.time,
				LuaHelper.GetRechargeLimitTableByType(4) == nil, LuaHelper.GetCode()");
		Assert.Equal(new object[] { "t1=2,children", 2.0, 600.0, 99.0, true, "ABC" }, r);
	}

	[Fact]
	public void PlayerDataComesFromTheRolesRecords()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// MainPlayer is a shared singleton, so its league records are cleared before and after the
		// test.
		MainPlayer player = Singleton<MainPlayer>.Instance;
		player.roleLeagueDatas.Clear();
		player.roleLeagueDatas.Add(new RoleLeagueData { role_id = 101, league = LeagueType.LT_REGULAR, win_times = 3, race_times = 5 });
		player.roleLeagueDatas.Add(new RoleLeagueData { role_id = 101, league = LeagueType.LT_CAREER, win_times = 1, race_times = 4 });
		OperatingActivityConfig activity = new OperatingActivityConfig();
		activity.privilege_type.AddRange(new uint[] { 7, 8, 7 });
		activity.privilege_value.AddRange(new uint[] { 10, 50, 20 });
		object[] r = LuaTestEnv.Func(mgr, @"
			local regular, career, activity = ...
			LuaHelper.SetRoleGradeTags(101, {'A'})
			local data = LuaHelper.GetRoleDataByLeagueType(101, regular)
			return data.win_times, data.gradeTags[1], LuaHelper.GetRoleDataByLeagueType(102, career) == nil,
				LuaHelper.GetRoleShowWinTimes(101), LuaHelper.GetRoleShowRaceTimes(101),
				LuaHelper.GetPrivilegeValue(activity, 7, 1), LuaHelper.GetPrivilegeValue(activity, 7, 5), LuaHelper.GetPrivilegeValue(activity, 9, 1)")
			.Call(LeagueType.LT_REGULAR, LeagueType.LT_CAREER, activity);
		// Trace: the shown wins are 3 + 1 = 4 and the races 5 + 4 = 9, summed over role 101's two
		// leagues. Type 7 appears with values 10 and 20, so the third argument picks 10 or 20.
		// Type 9 is absent and gives 0, and role 102 has no record, which gives nil.
		Assert.Equal(new object[] { 3.0, "A", true, 4.0, 9.0, 10.0, 20.0, 0.0 }, r);
		player.roleLeagueDatas.Clear();
	}

	[Fact]
	public void BadNamesAndValuesAreLuaErrors()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		GameObject go = new GameObject("panel");
		new GameObject("child").transform.SetParent(go.transform);
		go.AddComponent<UIEventListener>();
		LuaFunction f = LuaTestEnv.Func(mgr, "local go = ... return LuaHelper.GetComponent(go, 'UIEventListener'), #LuaHelper.GetAllChild(go), LuaHelper.GetType('UITexture')");
		object[] r = f.Call(go);
		Assert.Same(go.GetComponent<UIEventListener>(), r[0]);
		// The panel has one child, and GetType returns the System.Type, not an instance.
		Assert.Equal(new object[] { 1.0, typeof(UITexture) }, new object[] { r[1], r[2] });

		Assert.Contains("no component type Nope", Assert.Throws<LuaException>(() => LuaTestEnv.Func(mgr, "LuaHelper.GetComponent(..., 'Nope')").Call(go)).Message);
		// "1:5,2" has a second entry without a value, which is rejected as not being id:value.
		Assert.Contains("id:value", Assert.Throws<LuaException>(() => mgr.DoString("LuaHelper.ParseAttrTable('1:5,2')")).Message);
		Assert.Contains("unknown config type", Assert.Throws<LuaException>(() => mgr.DoString("LuaHelper.GetConfigDataInt32('NoConfig', 'id', {1, 'x'})")).Message);
	}
}
