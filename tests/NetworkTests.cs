/*
 * Exercises the Lua-bound platform privilege manager, red-dot storage, connection, share, pay and
 * Base64 calls, each test starting a fresh Lua state through LuaTestEnv.Start so the bindings are
 * registered again. The pack test starts a local game server with port 0 and reads the real port
 * back from server.Port. It sends through the platform connection from Lua and from C#, then pumps
 * NetworkManager.Update until the echoed answers reach the registered handler. Static settings
 * such as PlatformPrivilegeManager.Platform are written inside each script rather than restored,
 * so every check reads only what its own script set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GameServer;
using LuaInterface;
using UnityEngine;
using Xunit;

public class NetworkTests
{
	[Fact]
	public void PlatformAndPrivilegesAreSetAndChecked()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// The uint list arrives as the single vararg. InitPrivilege returns the login and vip
		// privilege it picked, and the checks that follow show what it kept: QQ login and QQ vip
		// pass, while WX login, super vip and NONE fail.
		LuaFunction init = LuaTestEnv.Func(mgr, @"
			local list = ...
			local P = PlatformPrivilegeManager
			P.Platform = P.QQ_PLATFORM
			P.LoginPrivilegeQQFlag = true
			local login, vip = P.InitPrivilege(list, 0, 0)
			return login, vip, P.CheckLoginPrivilege(P.QQ_PRIVILEGE), P.CheckLoginPrivilege(P.WX_PRIVILEGE),
				P.CheckVipPrivilege(P.QQ_VIP_PRIVILEGE), P.CheckVipPrivilege(P.QQ_SUPER_PRIVILEGE),
				P.CheckVipPrivilege(P.NONE_PRIVILEGE), P.CheckLoginPrivilegeFlag(), P.CheckLinkFlagByIndex(5)");
		// 64 is passed along with the two named privileges, but it comes back as neither the login
		// nor the vip result.
		object[] r = init.Call(new List<uint> { PlatformPrivilegeManager.QQ_PRIVILEGE, PlatformPrivilegeManager.QQ_VIP_PRIVILEGE, 64 });
		// Lua numbers come back as double, so the uint constants are cast before the comparison.
		Assert.Equal(new object[] { (double)PlatformPrivilegeManager.QQ_PRIVILEGE, (double)PlatformPrivilegeManager.QQ_VIP_PRIVILEGE,
			true, false, true, false, false, true, false }, r);
	}

	[Fact]
	public void RedDotIsSetAndChecked()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		object[] r = mgr.DoString(@"
			local P = PlatformPrivilegeManager
			P.OpenID = 'player1'
			local before = P.CheckRedDotInfoByKey('month_card')
			P.SetRedDotInfoByKey('month_card')
			return before, P.CheckRedDotInfoByKey('month_card'), P.GetRedDotInfoByKey('month_card'), P.CheckRedDotInfoByKey('other')");
		// The value stored for the key is the current date formatted yyyy-MM-dd, and an unrelated
		// key stays unset.
		Assert.Equal(new object[] { false, true, DateTime.Now.ToString("yyyy-MM-dd"), false }, r);
	}

	[Fact]
	public void PackSentFromLuaReachesTheServerAndComesBack()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// Port 0 is passed here, and Connect uses the port read back from server.Port.
		GameServerStandIn server = new GameServerStandIn(0);
		server.Start();
		NetworkManager network = new NetworkManager();
		// The connection is held outside the try, so the last assertion can still use it after
		// Close.
		NetworkConn conn = network.m_platConn;
		try
		{
			Assert.True(network.Connect("127.0.0.1", server.Port));
			List<Pack> answers = new List<Pack>();
			// Registering id 42 makes Update deliver the echoed pack to answers.Add.
			conn.RegisterHandler(42, answers.Add);
			LuaFunction send = LuaTestEnv.Func(mgr, "local conn, pack = ... return conn.name, tostring(conn.m_type), conn:SendPack(pack)");
			// From Lua, the connection shows name "plat" and an m_type whose tostring is "PLAT",
			// and SendPack returns true while connected.
			object[] r = send.Call(conn, new Pack(42, new byte[] { 1, 2, 3 }));
			Assert.Equal(new object[] { "plat", "PLAT", true }, r);

			// A pack kept for its answer is sent again by ResendPack.
			conn.SendPack<telnorix.proto.msg.ValidatePurchase>(0, new telnorix.proto.msg.ValidatePurchase(), MsgID.ValidatePurchaseID, true);
			// The final true above kept the ValidatePurchase in m_resendPacks. ResendPack sends it
			// a second time, so the server gets three packs: 42, then the purchase twice.
			LuaTestEnv.Func(mgr, "local conn, kept = ... conn:ResendPack(kept)").Call(conn, conn.m_resendPacks[0]);

			// Index 0 is the Lua pack and index 2 the resent purchase, following the order they
			// were sent.
			Assert.True(server.WaitForPacks(3, 5000));
			List<ReceivedPack> got = server.Received;
			Assert.Equal(42u, got[0].Id);
			Assert.Equal(new byte[] { 1, 2, 3 }, got[0].Body);
			Assert.Equal((uint)MsgID.ValidatePurchaseID, got[2].Id);

			// The echoes reach the handler on Update; the answer ends the kept pack.
			DateTime end = DateTime.Now.AddSeconds(5);
			// Both loops share one five-second deadline. Update dispatches received packs to
			// handlers, and the purchase echo removes the kept entry.
			while (answers.Count == 0 && DateTime.Now < end)
			{
				network.Update();
			}
			Assert.Equal(new byte[] { 1, 2, 3 }, answers[0].body);
			while (conn.m_resendPacks.Count > 0 && DateTime.Now < end)
			{
				network.Update();
			}
			Assert.Empty(conn.m_resendPacks);
		}
		finally
		{
			// After this Close, the check below expects SendPack to return false.
			network.Close();
			server.Stop();
		}

		// A closed connection sends nothing.
		Assert.Equal(false, LuaTestEnv.Func(mgr, "local conn, pack = ... return conn:SendPack(pack)").Call(conn, new Pack(42, null))[0]);
	}

	[Fact]
	public void UrlAndPhotoSharesCallBack()
	{
		GameSystem.Init();
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// A small PNG in the picture cache gives SharePhoto an existing file, and the ".missing"
		// suffix gives the failing case.
		string photo = Path.Combine(ScreenShotUtil.GetPictureCachePath(true), "network_test.png");
		File.WriteAllBytes(photo, new Texture2D(4, 4).EncodeToPNG());
		// The callbacks run before the script returns, since res is read straight after the calls,
		// and share type 99 reports false.
		LuaFunction share = LuaTestEnv.Func(mgr, @"
			local platform, photo = ...
			PlatformPrivilegeManager.Platform = platform
			local res = {}
			SDKStaticManager.ShareURL(1, 1, 'https://game.example.com/x', '', function(ok, ext) res.url = ok end)
			SDKStaticManager.SharePhoto(2, 1, photo, function(ok, ext) res.photo = ok end)
			SDKStaticManager.SharePhoto(2, 1, photo .. '.missing', function(ok, ext) res.missing = ok end)
			SDKStaticManager.ShareURL(99, 1, '', '', function(ok, ext) res.notype = ok end)
			return res.url, res.photo, res.missing, res.notype");
		// WX and QQ give the same results, and with NONE_PLATFORM every share fails, even for the
		// existing photo.
		Assert.Equal(new object[] { true, true, false, false }, share.Call(PlatformPrivilegeManager.WX_PLATFORM, photo));
		Assert.Equal(new object[] { true, true, false, false }, share.Call(PlatformPrivilegeManager.QQ_PLATFORM, photo));
		// No platform signed in: nothing to share to.
		Assert.Equal(new object[] { false, false, false, false }, share.Call(PlatformPrivilegeManager.NONE_PLATFORM, photo));
	}

	[Fact]
	public void PayAnswersUnpaid()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		object[] r = mgr.DoString(@"
			local answer
			local started = SDKStaticManager.Pay(6, function(result) answer = result end)
			return started, answer");
		// Pay returns true for starting and has already called back with "unpaid" when the script
		// returns.
		Assert.Equal(new object[] { true, "unpaid" }, r);
	}

	[Fact]
	public void StringIsEncodedToBase64()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		Assert.Equal("b3BlbmlkPXBsYXllcjEmem9uZT03", mgr.DoString("return SDKStaticManager.GetStringToBase64('openid=player1&zone=7')")[0]);
	}
}
