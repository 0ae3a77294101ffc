using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LuaInterface;
using Msdk;
using SDKManager;
using UnityEngine;

/// <summary>
/// The platform SDK calls the Lua scripts make. Each goes through the game code that has it
/// (ShareManager for shares to friends, USSDKManager for URLs and sign-out, PaymentManager for
/// pay), else through the platform SDK (Msdk). Lua callbacks get the SDK's answer:
/// shares (bool success, string extInfo); group calls and invitations (int flag, string desc, flag 0
/// is success); screenshots (string path of the PNG, empty on failure).
/// Shares: the share type picks a share resource (ShareRes table) for the title, text, link and
/// picture; the share goes to the current platform (PlatformPrivilegeManager.Platform) and, for
/// URL and photo shares, to the scene given as Msdk.eQQScene or Msdk.eWechatScene.
/// </summary>
public class SDKStaticManager
{
	private static readonly System.Random random = new System.Random();
	private static List<ShareRes> shareResList;
	private static readonly Dictionary<string, int> friendsShareState = new Dictionary<string, int>();

	/// <summary>The id of the signed-in user of the game's own sign-in.</summary>
	public static string UserOpenID()
	{
		return USSDKConst.userId;
	}

	public static void OpenUrl(string url)
	{
		MonoSingleton<USSDKManager>.Instance.OpenURL(url);
	}

	/// <summary>The Base64 of the string's UTF-8 bytes.</summary>
	public static string GetStringToBase64(string text)
	{
		if (text == null)
		{
			return string.Empty;
		}
		return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
	}

	public static uint GetAreaId()
	{
		return WGPlatform.Instance.WGGetAreaId();
	}

	/// <summary>The open id of the platform sign-in (QQ or WeChat).</summary>
	public static string GetOpenID()
	{
		return WGPlatform.Instance.WGGetOpenId();
	}

	public static string GetAccesskey()
	{
		return WGPlatform.Instance.WGGetAccessToken();
	}

	public static uint GetZoneId()
	{
		return WGPlatform.Instance.WGGetZoneId();
	}

	public static string GetAppId()
	{
		return WGPlatform.Instance.WGGetAppId();
	}

	public static string GetPfKey()
	{
		return WGPlatform.Instance.WGGetPfKey();
	}

	/// <summary>A screenshot of the whole screen as a PNG in the picture cache; func gets its path.</summary>
	public static void Screenshot(LuaFunction func)
	{
		Texture2D tex = new Texture2D(Screen.width, Screen.height);
		tex.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
		tex.Apply();
		CallLua(func, SavePicture(tex, "screenshot"));
	}

	/// <summary>
	/// Renders the camera at screen size and keeps the area (x, y, width, height in pixels) as a PNG
	/// in the picture cache; returns its path, or an empty string when there is no camera or the
	/// area is not on the screen.
	/// </summary>
	public static string ScreenShotArea(Camera camera, float x, float y, float width, float height)
	{
		if (camera == null || x < 0 || y < 0 || width < 1 || height < 1 || x + width > Screen.width || y + height > Screen.height)
		{
			Debug.LogError(string.Format("SDKStaticManager.ScreenShotArea: no camera or ({0}, {1}, {2}, {3}) is not on the screen", x, y, width, height));
			return string.Empty;
		}
		RenderTexture target = new RenderTexture(Screen.width, Screen.height, 24);
		RenderTexture cameraTarget = camera.targetTexture;
		RenderTexture active = RenderTexture.active;
		camera.targetTexture = target;
		camera.Render();
		RenderTexture.active = target;
		Texture2D tex = new Texture2D((int)width, (int)height);
		tex.ReadPixels(new Rect(x, y, width, height), 0, 0);
		tex.Apply();
		RenderTexture.active = active;
		camera.targetTexture = cameraTarget;
		target.Release();
		return SavePicture(tex, "screenshot_area");
	}

	private static string SavePicture(Texture2D tex, string name)
	{
		string path = string.Format("{0}/{1}_{2:yyyyMMddHHmmssfff}.png", ScreenShotUtil.GetPictureCachePath(true), name, DateTime.Now);
		File.WriteAllBytes(path, tex.EncodeToPNG());
		return path;
	}

	/// <summary>One of the share resources of the type, picked at random; null when the type has none.</summary>
	public static ShareRes GetShareResRandom(uint type)
	{
		List<ShareRes> ofType = new List<ShareRes>();
		foreach (ShareRes res in GetShareResList())
		{
			if (res.type == type)
			{
				ofType.Add(res);
			}
		}
		if (ofType.Count == 0)
		{
			Debug.LogError("SDKStaticManager: no share resource of type " + type);
			return null;
		}
		return ofType[random.Next(ofType.Count)];
	}

	/// <summary>The type of the share resource id; 0 when there is none.</summary>
	public static uint GetShareType(uint id)
	{
		foreach (ShareRes res in GetShareResList())
		{
			if (res.id == id)
			{
				return res.type;
			}
		}
		return 0;
	}

	private static List<ShareRes> GetShareResList()
	{
		if (shareResList == null)
		{
			shareResList = ConfigBase.ReadRows<ShareRes>(typeof(ShareRes).Name);
		}
		return shareResList;
	}

	/// <summary>Shares a resource of the type to the platform friend openid (ShareManager).</summary>
	public static void Share(uint type, string openid, LuaFunction func)
	{
		ShareRes res = GetShareResRandom(type);
		ShareToFriendData share = new ShareToFriendData();
		if (res == null || !FriendSharePlat(out share.plat))
		{
			CallLua(func, false, string.Empty);
			return;
		}
		share.openid = openid;
		share.title = res.title;
		share.summary = res.desc;
		share.preview = res.desc;
		share.url = res.url;
		share.imageUrl = res.image;
		share.ext = "share_" + res.id;
		ShareManager.SendToFriendWithUrl(share, ShareResultToLua(func));
	}

	/// <summary>
	/// Shares a link to the scene: url and desc replace those of the share resource when given.
	/// </summary>
	public static void ShareURL(uint type, int scene, string url, string desc, LuaFunction func)
	{
		ShareRes res = GetShareResRandom(type);
		if (res == null || !CheckScene(scene))
		{
			CallLua(func, false, string.Empty);
			return;
		}
		string link = string.IsNullOrEmpty(url) ? res.url : url;
		string text = string.IsNullOrEmpty(desc) ? res.desc : desc;
		string ext = "share_" + res.id;
		if (!CanSendTo(CurrentSharePlatform()))
		{
			return;
		}
		WaitShareResult(func);
		if (PlatformPrivilegeManager.Platform == PlatformPrivilegeManager.QQ_PLATFORM)
		{
			WGPlatform.Instance.WGSendToQQ((eQQScene)scene, res.title, text, link, res.image);
		}
		else
		{
			WGPlatform.Instance.WGSendToWeixinWithUrl((eWechatScene)scene, res.title, text, link, type.ToString(), res.image, ext);
		}
	}

	/// <summary>Shares the picture file imgPath to the scene.</summary>
	public static void SharePhoto(uint type, int scene, string imgPath, LuaFunction func)
	{
		if (string.IsNullOrEmpty(imgPath) || !File.Exists(imgPath))
		{
			Debug.LogError("SDKStaticManager.SharePhoto: no picture at " + imgPath);
			CallLua(func, false, string.Empty);
			return;
		}
		if (!CheckScene(scene))
		{
			CallLua(func, false, string.Empty);
			return;
		}
		if (!CanSendTo(CurrentSharePlatform()))
		{
			return;
		}
		WaitShareResult(func);
		if (PlatformPrivilegeManager.Platform == PlatformPrivilegeManager.QQ_PLATFORM)
		{
			WGPlatform.Instance.WGSendToQQWithPhoto((eQQScene)scene, imgPath);
		}
		else
		{
			WGPlatform.Instance.WGSendToWeixinWithPhoto((eWechatScene)scene, type.ToString(), imgPath, "share_photo_" + type, string.Empty);
		}
	}

	/// <summary>Shares the announcement text with a resource of the type to the group bound to the team.</summary>
	public static void ShareAnnounceToGroup(string text, uint type, uint teamId, LuaFunction func)
	{
		ShareRes res = GetShareResRandom(type);
		if (res == null)
		{
			CallLua(func, (int)eFlag.eFlag_Error, "no share resource");
			return;
		}
		WGPlatform.Instance.WGShareToGroup(teamId.ToString(), res.title, text, res.image, AnswerToLua(func));
	}

	/// <summary>Pays for one of the goods through PaymentManager; func gets PAID or UNPAID.</summary>
	public static bool Pay(uint goodsId, PaymentManager.PayCallBack func)
	{
		return Singleton<PaymentManager>.Instance.Pay(goodsId, 1, func);
	}

	public static void LoginOut()
	{
		MonoSingleton<USSDKManager>.Instance.SDKLogout();
	}

	public static void TeamBindGroup(int teamId, string groupName, LuaFunction func)
	{
		WGPlatform.Instance.WGBindGroup(teamId.ToString(), groupName, AnswerToLua(func));
	}

	public static void TeamJoinGroup(int teamId, string groupKey, LuaFunction func)
	{
		WGPlatform.Instance.WGJoinGroup(teamId.ToString(), groupKey, AnswerToLua(func));
	}

	public static void TeamUnbindGroup(int teamId, string groupOpenId, LuaFunction func)
	{
		WGPlatform.Instance.WGUnbindGroup(teamId.ToString(), groupOpenId, AnswerToLua(func));
	}

	/// <summary>func gets the name of the group bound to the team as desc.</summary>
	public static void TeamQueryGroup(int teamId, LuaFunction func)
	{
		WGPlatform.Instance.WGQueryGroupInfo(teamId.ToString(), AnswerToLua(func));
	}

	/// <summary>1 when the friend openid may be shared to, 0 when the share state says the friend has had one.</summary>
	public static int CanShare(string openid)
	{
		int state;
		if (openid != null && friendsShareState.TryGetValue(openid, out state) && state != 0)
		{
			return 0;
		}
		return 1;
	}

	/// <summary>Takes the friends' share states from the server: a table openid = state (0: not shared yet).</summary>
	public static void UpdateFriendsShareState(LuaTable states)
	{
		friendsShareState.Clear();
		if (states == null)
		{
			return;
		}
		foreach (KeyValuePair<object, object> pair in states.ToDictionary())
		{
			if (pair.Value is double)
			{
				friendsShareState[pair.Key.ToString()] = (int)(double)pair.Value;
			}
			else if (pair.Value is bool)
			{
				friendsShareState[pair.Key.ToString()] = (bool)pair.Value ? 1 : 0;
			}
		}
	}

	public static void FB_Friend_Invitation(uint type, string title, string message, string friends, LuaFunction func)
	{
		WGPlatform.Instance.WGFriendInvitation(type, title, message, friends, AnswerToLua(func));
	}

	public static void GetLocationInfo()
	{
		WGPlatform.Instance.WGGetLocationInfo();
	}

	public static void GetNearbyPersonInfo()
	{
		WGPlatform.Instance.WGGetNearbyPersonInfo();
	}

	public static void CleanLocation()
	{
		WGPlatform.Instance.WGCleanLocation();
	}

	private static bool FriendSharePlat(out eSharePlat plat)
	{
		plat = eSharePlat.QQScene_Session;
		if (PlatformPrivilegeManager.Platform == PlatformPrivilegeManager.QQ_PLATFORM)
		{
			return true;
		}
		if (PlatformPrivilegeManager.Platform == PlatformPrivilegeManager.WX_PLATFORM)
		{
			plat = eSharePlat.WechatScene_Session;
			return true;
		}
		Debug.LogError("SDKStaticManager: no platform to share to");
		return false;
	}

	private static ePlatform CurrentSharePlatform()
	{
		return PlatformPrivilegeManager.Platform == PlatformPrivilegeManager.QQ_PLATFORM ? ePlatform.ePlatform_QQ : ePlatform.ePlatform_Weixin;
	}

	/// <summary>Whether scene is a share scene of the current platform.</summary>
	private static bool CheckScene(int scene)
	{
		bool ok;
		if (PlatformPrivilegeManager.Platform == PlatformPrivilegeManager.QQ_PLATFORM)
		{
			ok = Enum.IsDefined(typeof(eQQScene), scene) && scene != (int)eQQScene.QQScene_None;
		}
		else if (PlatformPrivilegeManager.Platform == PlatformPrivilegeManager.WX_PLATFORM)
		{
			ok = Enum.IsDefined(typeof(eWechatScene), scene);
		}
		else
		{
			Debug.LogError("SDKStaticManager: no platform to share to");
			return false;
		}
		if (!ok)
		{
			Debug.LogError("SDKStaticManager: " + scene + " is no share scene of platform " + PlatformPrivilegeManager.Platform);
		}
		return ok;
	}

	/// <summary>The checks ShareManager makes before a share: not while in review, and the app is installed.</summary>
	private static bool CanSendTo(ePlatform platform)
	{
		if (Singleton<LoginManager>.Instance.iOS_Raeview_State)
		{
			return false;
		}
		if (!WGPlatform.Instance.WGIsPlatformInstalled(platform))
		{
			CommonFunction.ShowTip(CommonFunction.GetConstString(platform == ePlatform.ePlatform_QQ ? "QQ_NOT_INSTALL" : "WX_NOT_INSTALL"));
			return false;
		}
		return true;
	}

	/// <summary>A share callback that hands the result to func once and then leaves ShareManager.OnShare.</summary>
	private static ShareManager.ShareCallBack ShareResultToLua(LuaFunction func)
	{
		ShareManager.ShareCallBack callback = null;
		callback = (suc, extInfo) =>
		{
			Singleton<ShareManager>.Instance.OnShare -= callback;
			CallLua(func, suc, extInfo);
		};
		return callback;
	}

	/// <summary>Waits on ShareManager.OnShare (where the SDK's share result arrives) for the result of the next share.</summary>
	private static void WaitShareResult(LuaFunction func)
	{
		Singleton<ShareManager>.Instance.OnShare += ShareResultToLua(func);
	}

	private static Action<CallbackRet> AnswerToLua(LuaFunction func)
	{
		return (ret) => CallLua(func, (int)ret.flag, ret.desc);
	}

	private static void CallLua(LuaFunction func, params object[] args)
	{
		if (func == null)
		{
			return;
		}
		try
		{
			func.Call(args);
		}
		catch (LuaException e)
		{
			Debug.LogError("SDKStaticManager: Lua callback failed: " + e.Message);
		}
	}
}
