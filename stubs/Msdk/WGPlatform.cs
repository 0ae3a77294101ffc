// Stands in for the MSDK Unity plug-in (Tencent's sign-in and share SDK for QQ and WeChat):
// WGPlatform, the entry point of its calls. The platform apps are reported as installed; each send
// is logged and accepted (returns true), and its result comes back through OnShareNotify as the
// SDK's share observer would deliver it. WGOpenUrl logs the page the SDK's browser would open.
using System;

namespace Msdk
{
	public partial class WGPlatform
	{
		private static WGPlatform instance;

		public static WGPlatform Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new WGPlatform();
				}
				return instance;
			}
		}

		/// <summary>
		/// The share observer: raised with the result of each share send.
		/// </summary>
		public event Action<ShareRet> OnShareNotify;

		public bool WGIsPlatformInstalled(ePlatform platform)
		{
			Console.WriteLine("[Msdk] WGIsPlatformInstalled {0}: true", platform);
			return true;
		}

		public bool WGSendToQQGameFriend(int act, string fopenid, string title, string summary, string targetUrl, string imgUrl, string previewText, string gameTag, string msdkExtInfo)
		{
			Console.WriteLine("[Msdk] WGSendToQQGameFriend act={0} fopenid={1} title={2} summary={3} targetUrl={4} imgUrl={5} previewText={6} gameTag={7} msdkExtInfo={8}",
				act, fopenid, title, summary, targetUrl, imgUrl, previewText, gameTag, msdkExtInfo);
			NotifyShare(msdkExtInfo);
			return true;
		}

		public bool WGSendToWXGameFriend(string fOpenId, string title, string description, string mediaId, string messageExt, string mediaTagName, string msdkExtInfo)
		{
			Console.WriteLine("[Msdk] WGSendToWXGameFriend fOpenId={0} title={1} description={2} mediaId={3} messageExt={4} mediaTagName={5} msdkExtInfo={6}",
				fOpenId, title, description, mediaId, messageExt, mediaTagName, msdkExtInfo);
			NotifyShare(msdkExtInfo);
			return true;
		}

		/// <summary>
		/// Opens the url in the SDK's built-in browser.
		/// </summary>
		public void WGOpenUrl(string url)
		{
			Console.WriteLine("[Msdk] WGOpenUrl {0}", url);
		}

		private void NotifyShare(string extInfo)
		{
			ShareRet ret = new ShareRet();
			ret.flag = eFlag.eFlag_Succ;
			ret.extInfo = extInfo;
			if (OnShareNotify != null)
			{
				OnShareNotify(ret);
			}
		}
	}
}
