/*
 * Drives USSDKManager the way the native SDK does, by SendMessage to a GameObject named
 * USSDKManager, and checks the state and server packs that result. Sdk finds or creates that
 * object after GameSystem.Init, so all tests share one manager whose fields persist between them.
 * Tests that change its flags reset them in finally. Sent opens the platform connection to a local
 * game server, runs the messages, waits for the expected pack count and returns what arrived, and
 * Body decodes a pack with protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GameServer;
using SDKManager;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

public class SdkTests
{
	// The SDK manager object as the start makes it; the native SDK reaches it by name.
	static GameObject Sdk()
	{
		GameSystem.Init();
		GameObject go = GameObject.Find("USSDKManager");
		// Find returns the object made by an earlier test, so the component is added only once.
		if (go == null)
		{
			go = new GameObject("USSDKManager");
			go.AddComponent<USSDKManager>();
		}
		return go;
	}

	static USSDKManager Manager()
	{
		return Sdk().GetComponent<USSDKManager>();
	}

	// Runs send with the platform connection open to a fresh server stand-in, then returns the packs it got.
	static List<ReceivedPack> Sent(int count, Action send)
	{
		GameServerStandIn server = new GameServerStandIn(0);
		server.Start();
		NetworkConn conn = GameSystem.Instance.mNetworkManager.m_platConn;
		try
		{
			Assert.True(conn.Connect("127.0.0.1", server.Port));
			send();
			// When no pack is expected, Sent still waits for one for 300 ms, so an unwanted pack
			// would appear in Received. The wait result is ignored, and callers check the list.
			server.WaitForPacks(Math.Max(count, 1), count == 0 ? 300 : 5000);
			return server.Received;
		}
		finally
		{
			// The shared platform connection is closed in finally so the next test can connect
			// again.
			conn.Close();
			server.Stop();
		}
	}

	static T Body<T>(ReceivedPack pack)
	{
		return ProtoBuf.Serializer.Deserialize<T>(new MemoryStream(pack.Body));
	}

	[Fact]
	public void AwakeLoadsTheSdkSettings()
	{
		Sdk();
		Assert.Equal(1u, USSDKParams.StoreChannelId);
		Assert.Equal("YOUR_APPSFLYER_DEV_KEY", USSDKParams.AppsFlyerKey);
		Assert.Equal("ca-app-pub-3940256099942544/5224354917", USSDKParams.AdmobUnitAndroid);
	}

	[Theory]
	[InlineData("GetFbInfo", LOGIN_TYPE_US.FACEBOOK)]
	[InlineData("GetGoogleInfo", LOGIN_TYPE_US.GOOGLE)]
	[InlineData("GetEAGameInfo", LOGIN_TYPE_US.EASDK)]
	public void LoginInfoIsKeptAndTheLoginCallbackRuns(string method, LOGIN_TYPE_US type)
	{
		USSDKManager sdk = Manager();
		int logins = 0;
		sdk.onLoginUs = () => logins++;
		sdk.google_info_get_only = false;
		// The string is split on '*' into name, photo, uid and token, yet photoUrl ends up empty
		// even though a URL was sent.
		Sdk().SendMessage(method, "Ann*http://photo/ann.png*uid42*tok42");
		Assert.Equal(1, logins);
		Assert.Equal(type, sdk.loginTypeUs);
		Assert.Equal(new[] { "Ann", string.Empty, "uid42", "tok42" },
			new[] { USSDKConst.userName, USSDKConst.photoUrl, USSDKConst.userId, USSDKConst.tokenId });
	}

	[Fact]
	public void GoogleInfoForBindingGoesToTheBindPanelNotToLogin()
	{
		USSDKManager sdk = Manager();
		sdk.loginTypeUs = LOGIN_TYPE_US.GUEST;
		sdk.onLoginUs = () => Assert.Fail("no login expected");
		// With this flag set, GetGoogleInfo hands the raw string to the UIBind in the scene
		// instead of logging in, and loginTypeUs stays GUEST.
		sdk.google_info_get_only = true;
		UIBind bind = new GameObject("UIBind").AddComponent<UIBind>();
		try
		{
			Sdk().SendMessage("GetGoogleInfo", "Bob*p*uid7*tok7");
			Assert.Equal("Bob*p*uid7*tok7", bind.googleInfo);
			Assert.Equal(LOGIN_TYPE_US.GUEST, sdk.loginTypeUs);
		}
		finally
		{
			// These are reset because the manager object outlives this test.
			sdk.google_info_get_only = false;
			sdk.onLoginUs = null;
			UnityEngine.Object.Destroy(bind.gameObject);
		}
	}

	[Fact]
	public void PurchaseReceiptAndOppoTokenReachTheServer()
	{
		// Login state and a hidden wait panel are set first, and the purchase path must show the
		// panel.
		GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_LOGIN;
		UIManager.Instance.m_uiWait.isShowing = false;
		string json = "{\"orderId\":\"GPA.1234\",\"packageName\":\"game\",\"productId\":\"diamond_60\",\"purchaseTime\":1,\"purchaseState\":0}";
		List<ReceivedPack> packs = Sent(3, () =>
		{
			// The message is the JSON, then ';', then the signature. order_id and product_id come
			// from the JSON, parm1 holds the whole JSON and parm2 the signature.
			Sdk().SendMessage("PurchaseFinished", json + ";sig==");
			// RecordReceipt sends a second ValidatePurchase with flag 1 and the receipt in parm1.
			Sdk().SendMessage("RecordReceipt", "receipt-data");
			Sdk().SendMessage("CheckOppoTokenAndSSoid", "{\"token\":\"otok\",\"ssoid\":\"sso9\"}");
		});

		Assert.Equal(new uint[] { (uint)MsgID.ValidatePurchaseID, (uint)MsgID.ValidatePurchaseID, (uint)MsgID.VerifyOppoUserInfoReqID },
			packs.ConvertAll(p => p.Id).ToArray());
		ValidatePurchase purchase = Body<ValidatePurchase>(packs[0]);
		Assert.Equal(new[] { "GPA.1234", "diamond_60", json, "sig==" },
			new[] { purchase.order_id, purchase.product_id, purchase.parm1, purchase.parm2 });
		Assert.True(UIManager.Instance.m_uiWait.isShowing);
		ValidatePurchase receipt = Body<ValidatePurchase>(packs[1]);
		Assert.Equal(1u, receipt.flag);
		Assert.Equal("receipt-data", receipt.parm1);
		VerifyOppoUserInfoReq oppo = Body<VerifyOppoUserInfoReq>(packs[2]);
		Assert.Equal("otok", oppo.token);
		Assert.Equal("sso9", oppo.ssoid);
	}

	[Fact]
	public void APurchaseStringWithoutSignatureSendsNothing()
	{
		// Without ';' and a signature no pack is sent, so Sent returns after its short wait.
		Assert.Empty(Sent(0, () => Sdk().SendMessage("PurchaseFinished", "{\"orderId\":\"GPA.1\"}")));
	}

	[Fact]
	public void DeviceInfoNeedsAllEightParts()
	{
		USSDKManager sdk = Manager();
		// Three '&' parts are fewer than eight, so nothing is stored. Eight parts fill eight keys,
		// with device from the third part and sdk_version from the last.
		Sdk().SendMessage("SetDeviceInfo", "14&en_US&Pixel");
		Assert.Empty(sdk.deviceInfoDic);

		Sdk().SendMessage("SetDeviceInfo", "14&en_US&Pixel&UP1A&rdid-1&gaid&1.2.0&3");
		Assert.Equal(8, sdk.deviceInfoDic.Count);
		Assert.Equal("Pixel", sdk.deviceInfoDic["device"]);
		Assert.Equal("3", sdk.deviceInfoDic["sdk_version"]);
	}

	[Fact]
	public void PermissionResultsGoToTheirHandlers()
	{
		USSDKManager sdk = Manager();
		List<string> camera = new List<string>();
		sdk.permissionDic["android.permission.CAMERA"] = tag => camera.Add(tag);
		int passed = 0;
		sdk.permissionPassHandler = () => passed++;

		// CAMERA's handler gets "1". Two PermissionPass messages run the pass handler only once.
		Sdk().SendMessage("PermissionResult", "android.permission.CAMERA,1");
		Sdk().SendMessage("PermissionResult", "android.permission.RECORD_AUDIO,0");
		Sdk().SendMessage("PermissionPass", null);
		Sdk().SendMessage("PermissionPass", null);

		Assert.Equal(new[] { "1" }, camera);
		Assert.Equal(1, passed);
	}

	[Fact]
	public void LogoutFollowsTheLoginTypeAndTheFacebookTokenIsKept()
	{
		USSDKManager sdk = Manager();
		// SDKLogout sets needRefreshToken only after a FACEBOOK login, and GOOGLE leaves it false.
		sdk.needRefreshToken = false;
		sdk.loginTypeUs = LOGIN_TYPE_US.GOOGLE;
		Sdk().SendMessage("SDKLogout", null);
		Assert.False(sdk.needRefreshToken);
		sdk.loginTypeUs = LOGIN_TYPE_US.FACEBOOK;
		Sdk().SendMessage("SDKLogout", null);
		Assert.True(sdk.needRefreshToken);

		// The token is stored in PlayerPrefs under "FBAT" and read back by GetFBAccessToken.
		sdk.SetFBAccessToken("fb-token");
		Assert.Equal("fb-token", PlayerPrefs.GetString("FBAT"));
		Assert.Equal("fb-token", sdk.GetFBAccessToken());
	}

	[Fact]
	public void UpdateFriendsInfoHandsThePlayersOwnEntryToTheFriendsManager()
	{
		USSDKManager sdk = Manager();
		// After a Facebook login, the user id fills both openId and facebookId. After GUEST, the
		// nickname is empty.
		Sdk().SendMessage("GetFbInfo", "Cid*p*fb77*t");
		Sdk().SendMessage("UpdateFriendsInfo", null);
		Msdk.PersonInfo me = SDKFriendsManager.Instance.myPlatData;
		Assert.Equal(new[] { "fb77", "fb77", "Cid" }, new[] { me._openId, me._facebookId, me._nickName });

		sdk.loginTypeUs = LOGIN_TYPE_US.GUEST;
		Sdk().SendMessage("UpdateFriendsInfo", null);
		Assert.Equal(string.Empty, SDKFriendsManager.Instance.myPlatData._nickName);
	}

	[Fact]
	public void FriendSharesCallBackThroughTheSdkAndQZoneFails()
	{
		GameSystem.Init();
		ShareManager.Instance.OnShare = null;
		List<string> results = new List<string>();
		ShareManager.ShareCallBack callback = (suc, ext) => results.Add(suc + ":" + ext);

		// QQ and WeChat sessions call back true with the ext and record the openid in
		// addFriendShared. QZone calls back false with an empty ext and records nothing.
		foreach (eSharePlat plat in new[] { eSharePlat.QQScene_Session, eSharePlat.WechatScene_Session, eSharePlat.QQScene_QZone })
		{
			results.Clear();
			ShareManager.Instance.OnShare = null;
			ShareToFriendData share = new ShareToFriendData();
			share.plat = plat;
			share.openid = "friend-" + plat;
			share.tag = ShareTag.eTAG_ADDFRIEND;
			share.ext = "ext-" + plat;
			ShareManager.SendToFriendWithUrl(share, callback);
			Assert.Equal(new[] { plat == eSharePlat.QQScene_QZone ? "False:" : "True:ext-" + plat }, results);
			Assert.Equal(plat != eSharePlat.QQScene_QZone, SDKFriendsManager.Instance.addFriendShared.Contains(share.openid));
		}
	}

	[Fact]
	public void NoShareDuringTheIosReview()
	{
		GameSystem.Init();
		ShareManager.Instance.OnShare = null;
		// While iOS_Raeview_State is set, SendToFriendWithUrl neither sets OnShare nor calls back.
		// The flag is reset in finally because LoginManager is shared.
		LoginManager.Instance.iOS_Raeview_State = true;
		try
		{
			ShareToFriendData share = new ShareToFriendData();
			share.plat = eSharePlat.QQScene_QZone;
			ShareManager.SendToFriendWithUrl(share, (suc, ext) => Assert.Fail("no callback expected"));
			Assert.Null(ShareManager.Instance.OnShare);
		}
		finally
		{
			LoginManager.Instance.iOS_Raeview_State = false;
		}
	}

	[Fact]
	public void CopyTextureToPathWritesThePngUnderThePictureCache()
	{
		GameSystem.Init();
		List<string> paths = new List<string>();
		// An existing icon with a name gives the cache path plus "/" and the name. An empty name
		// and a missing icon both give an empty string, and no file is written for the missing
		// icon.
		ShareManager.CopyTextureToPath("UI/Icon/share_logo", "share_test.png", p => paths.Add(p));
		ShareManager.CopyTextureToPath("UI/Icon/share_logo", "", p => paths.Add(p));
		ShareManager.CopyTextureToPath("UI/Icon/no_such_icon", "missing.png", p => paths.Add(p));

		string expected = ScreenShotUtil.GetPictureCachePath(false) + "/share_test.png";
		Assert.Equal(new[] { expected, string.Empty, string.Empty }, paths);
		byte[] png = File.ReadAllBytes(expected);
		// The first four bytes must be the standard PNG file signature.
		Assert.Equal(new byte[] { 137, 80, 78, 71 }, new[] { png[0], png[1], png[2], png[3] });
		Assert.False(File.Exists(ScreenShotUtil.GetPictureCachePath(false) + "/missing.png"));
	}
}
