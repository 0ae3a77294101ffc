// Stands in for the rest of the MSDK Unity plug-in that the game's SDKStaticManager and
// PlatformPrivilegeManager call: the login record (open id, app id, pf key, access token, area and
// zone id), shares to a QQ or WeChat scene (link, photo, group), location, QQ/WeChat group
// binding, friend invitation, the data-more query and pay. Each call is logged. A scene share is
// accepted and its result comes back through OnShareNotify, like the friend shares. The login record is empty until the host fills it (nothing signs in here);
// groups are kept in memory; an invitation is accepted; the data-more query answers no; pay always
// answers unpaid.
using System;
using System.Collections.Generic;

namespace Msdk
{
	/// <summary>The result of a call that answers through a callback.</summary>
	public class CallbackRet
	{
		public eFlag flag;
		public string desc = string.Empty;
	}

	/// <summary>The result of a pay request.</summary>
	public class PayRet
	{
		public bool paid;
	}

	public partial class WGPlatform
	{
		public string openId = string.Empty;
		public string appId = string.Empty;
		public string pfKey = string.Empty;
		public string accessToken = string.Empty;
		public uint areaId;
		public uint zoneId;

		private readonly Dictionary<string, string> boundGroups = new Dictionary<string, string>();

		public string WGGetOpenId()
		{
			Console.WriteLine("[Msdk] WGGetOpenId: \"{0}\"", openId);
			return openId;
		}

		public string WGGetAppId()
		{
			Console.WriteLine("[Msdk] WGGetAppId: \"{0}\"", appId);
			return appId;
		}

		public string WGGetPfKey()
		{
			Console.WriteLine("[Msdk] WGGetPfKey: \"{0}\"", pfKey);
			return pfKey;
		}

		public string WGGetAccessToken()
		{
			Console.WriteLine("[Msdk] WGGetAccessToken: \"{0}\"", accessToken);
			return accessToken;
		}

		public uint WGGetAreaId()
		{
			Console.WriteLine("[Msdk] WGGetAreaId: {0}", areaId);
			return areaId;
		}

		public uint WGGetZoneId()
		{
			Console.WriteLine("[Msdk] WGGetZoneId: {0}", zoneId);
			return zoneId;
		}

		public bool WGSendToQQ(eQQScene scene, string title, string desc, string url, string imgUrl)
		{
			Console.WriteLine("[Msdk] WGSendToQQ scene={0} title={1} desc={2} url={3} imgUrl={4}", scene, title, desc, url, imgUrl);
			NotifyShare(string.Empty);
			return true;
		}

		public bool WGSendToQQWithPhoto(eQQScene scene, string imgFilePath)
		{
			Console.WriteLine("[Msdk] WGSendToQQWithPhoto scene={0} imgFilePath={1}", scene, imgFilePath);
			NotifyShare(string.Empty);
			return true;
		}

		public bool WGSendToWeixinWithUrl(eWechatScene scene, string title, string desc, string url, string mediaTagName, string imgUrl, string messageExt)
		{
			Console.WriteLine("[Msdk] WGSendToWeixinWithUrl scene={0} title={1} desc={2} url={3} mediaTagName={4} imgUrl={5} messageExt={6}",
				scene, title, desc, url, mediaTagName, imgUrl, messageExt);
			NotifyShare(messageExt);
			return true;
		}

		public bool WGSendToWeixinWithPhoto(eWechatScene scene, string mediaTagName, string imgPath, string messageExt, string messageAction)
		{
			Console.WriteLine("[Msdk] WGSendToWeixinWithPhoto scene={0} mediaTagName={1} imgPath={2} messageExt={3} messageAction={4}",
				scene, mediaTagName, imgPath, messageExt, messageAction);
			NotifyShare(messageExt);
			return true;
		}

		/// <summary>Shares to the group bound to the union; an error when no group is bound.</summary>
		public void WGShareToGroup(string unionId, string title, string desc, string imgUrl, Action<CallbackRet> callback)
		{
			Console.WriteLine("[Msdk] WGShareToGroup unionId={0} title={1} desc={2} imgUrl={3}", unionId, title, desc, imgUrl);
			string groupName;
			if (boundGroups.TryGetValue(unionId, out groupName))
			{
				Answer(callback, eFlag.eFlag_Succ, groupName);
			}
			else
			{
				Answer(callback, eFlag.eFlag_Error, "not bound");
			}
		}

		public void WGGetLocationInfo()
		{
			Console.WriteLine("[Msdk] WGGetLocationInfo");
		}

		public void WGGetNearbyPersonInfo()
		{
			Console.WriteLine("[Msdk] WGGetNearbyPersonInfo");
		}

		public void WGCleanLocation()
		{
			Console.WriteLine("[Msdk] WGCleanLocation");
		}

		public void WGBindGroup(string unionId, string groupName, Action<CallbackRet> callback)
		{
			Console.WriteLine("[Msdk] WGBindGroup unionId={0} groupName={1}", unionId, groupName);
			if (boundGroups.ContainsKey(unionId))
			{
				Answer(callback, eFlag.eFlag_Error, "already bound");
				return;
			}
			boundGroups[unionId] = groupName;
			Answer(callback, eFlag.eFlag_Succ, groupName);
		}

		public void WGJoinGroup(string unionId, string groupKey, Action<CallbackRet> callback)
		{
			Console.WriteLine("[Msdk] WGJoinGroup unionId={0} groupKey={1}", unionId, groupKey);
			Answer(callback, eFlag.eFlag_Succ, groupKey);
		}

		public void WGUnbindGroup(string unionId, string groupOpenId, Action<CallbackRet> callback)
		{
			Console.WriteLine("[Msdk] WGUnbindGroup unionId={0} groupOpenId={1}", unionId, groupOpenId);
			if (!boundGroups.Remove(unionId))
			{
				Answer(callback, eFlag.eFlag_Error, "not bound");
				return;
			}
			Answer(callback, eFlag.eFlag_Succ, string.Empty);
		}

		/// <summary>Answers the name of the group bound to the union, or an error when none is.</summary>
		public void WGQueryGroupInfo(string unionId, Action<CallbackRet> callback)
		{
			Console.WriteLine("[Msdk] WGQueryGroupInfo unionId={0}", unionId);
			string groupName;
			if (boundGroups.TryGetValue(unionId, out groupName))
			{
				Answer(callback, eFlag.eFlag_Succ, groupName);
			}
			else
			{
				Answer(callback, eFlag.eFlag_Error, "not bound");
			}
		}

		public void WGFriendInvitation(uint type, string title, string message, string friends, Action<CallbackRet> callback)
		{
			Console.WriteLine("[Msdk] WGFriendInvitation type={0} title={1} message={2} friends={3}", type, title, message, friends);
			Answer(callback, eFlag.eFlag_Succ, friends);
		}

		public void WGQueryDataMore(string openId, Action<bool> callback)
		{
			Console.WriteLine("[Msdk] WGQueryDataMore openId={0}: false", openId);
			if (callback != null)
			{
				callback(false);
			}
		}

		/// <summary>A pay request: this stand-in bills nothing and always answers unpaid.</summary>
		public void WGPay(string openId, uint goodsId, int count, Action<PayRet> callback)
		{
			Console.WriteLine("[Msdk] WGPay openId={0} goodsId={1} count={2}: unpaid", openId, goodsId, count);
			PayRet ret = new PayRet();
			ret.paid = false;
			if (callback != null)
			{
				callback(ret);
			}
		}

		private static void Answer(Action<CallbackRet> callback, eFlag flag, string desc)
		{
			CallbackRet ret = new CallbackRet();
			ret.flag = flag;
			ret.desc = desc;
			if (callback != null)
			{
				callback(ret);
			}
		}
	}
}
