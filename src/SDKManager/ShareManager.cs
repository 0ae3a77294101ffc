/*
 * Gates each social share through the mobile SDK's WGPlatform. Each send method first returns
 * silently while the login manager's iOS review flag is set, then shows a tip and returns if the
 * QQ or WeChat app is not installed. SendToFriendWithUrl goes further: it subscribes the caller's
 * callback to the shared OnShare delegate, dispatches on share.plat to the QQ or WeChat friend
 * call, and on an immediate failure invokes the callback with false and unsubscribes it.
 * CopyTextureToPath runs LoadTexture as a coroutine on the engine framework, writes the PNG bytes
 * into the picture cache folder, and reports the new path, or an empty string on failure.
 */
using System.Collections;
using System.IO;
using UnityEngine;
using Msdk;
using System;
using System.Collections.Generic;
using telnorix.proto.msg;
using SDKManager;

namespace SDKManager
{
/// <summary>
/// 分享接口
/// </summary>
public class ShareManager : Singleton<ShareManager>
{
    /// <summary>
    /// suc reports whether the share went through; on a friend-share failure extInfo carries
    /// share.ext, and for unsupported platforms it is an empty string.
    /// </summary>
    public delegate void ShareCallBack(bool suc, string extInfo);
    /// <summary>
    /// SendToFriendWithUrl adds callers' callbacks here and removes them only on its failure
    /// branches, so after a successful send the callback stays subscribed.
    /// </summary>
    public ShareCallBack OnShare;
    /// <summary>
    /// Receives PNG-encoded bytes, or null when the file or resource could not be loaded.
    /// </summary>
    private delegate void LoadFinish(byte[] tex);
    public delegate void ShareGroupInfoCallback(int ret, int error);
    public ShareGroupInfoCallback OnGroupInfo;

    public ShareManager()
    {

    }

    public void Init()
    {
    }

    /// <summary>
    /// 通过QQ空间分享图片
    /// </summary>
    /// <param name="imgFilePath"></param>
    public static void SendToQQWithPhoto(Msdk.eQQScene scene, string imgFilePath, ShareCallBack callback = null)
    {
        // While the review flag is set, sharing does nothing: no tip is shown and the callback is
        // never invoked.
        if (LoginManager.Instance.iOS_Raeview_State)
        {
            return;
        }

        // If QQ is not installed, the user sees a localized tip looked up by key, and the method
        // ends without touching the callback.
        if(!WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_QQ))
        {
            CommonFunction.ShowTip(CommonFunction.GetConstString("QQ_NOT_INSTALL"));
            return;
        }
    }

    /// <summary>
    /// 分享图片到微信
    /// </summary>
    /// <param name="scene">分享场景</param>
    /// <param name="tag">分享渠道</param>
    /// <param name="imgPath">图片分享地址</param>
    /// <param name="messageExt">如果是请求方式：openid;如果是逻辑分享,text</param>
    /// <param name="messageAction">分享任务类型</param>
    /// <param name="callback">分享返回回调</param>
    public static void SendToWeixinWithPhoto(Msdk.eWechatScene scene, ShareTag tag, string imgPath, string messageExt, ShareAction messageAction, ShareCallBack callback = null)
    {
        if (LoginManager.Instance.iOS_Raeview_State)
        {
            return;
        }

        if (!WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin))
        {
            CommonFunction.ShowTip(CommonFunction.GetConstString("WX_NOT_INSTALL"));
            return;
        }
    }


    /// <summary>
    /// 分享到会话好友
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="openid"></param>
    /// <param name="tag"></param>
    /// <param name="title"></param>
    /// <param name="desc"></param>
    /// <param name="url"></param>
    /// <param name="imgUrl"></param>
    public static void SendToFriendWithUrl(ShareToFriendData share, ShareCallBack callback = null)
    {
        if (LoginManager.Instance.iOS_Raeview_State)
        {
            return;
        }

        // The callback is subscribed before the platform checks run; the branches that see the
        // send fail right away call it directly with false and then unsubscribe it.
        if (callback != null)
        {
            Singleton<ShareManager>.Instance.OnShare += callback;
        }

        Debug.LogFormat("SendToFriendWithUrl {0}",share.plat);
        switch (share.plat)
        {
            case eSharePlat.QQScene_Session:
                {
                    if (!WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_QQ))
                    {
                        CommonFunction.ShowTip(CommonFunction.GetConstString("QQ_NOT_INSTALL"));
                        return;
                    }

                    // The SDK call returns false when the share could not be started; its
                    // arguments come straight from the share data, with tag passed as its enum
                    // name.
                    if (!WGPlatform.Instance.WGSendToQQGameFriend(share.act, share.openid, share.title, share.summary, share.url, share.imageUrl, share.preview, share.tag.ToString(), share.ext))
                    {
                        if (callback != null)
                        {
                            callback(false, share.ext);
                            Singleton<ShareManager>.Instance.OnShare -= callback;
                        }
                    }
                    else
                    {
                        // For an add-friend share, a successful send is also reported to
                        // SDKFriendsManager with the target openid.
                        if (share.tag == ShareTag.eTAG_ADDFRIEND)
                        {
                            SDKFriendsManager.Instance.OnFriendShare(share.openid);
                        }
                    }
                }
                break;

            case eSharePlat.WechatScene_Session:
                {
                    if (!WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin))
                    {
                        CommonFunction.ShowTip(CommonFunction.GetConstString("WX_NOT_INSTALL"));
                        return;
                    }

                    // The WeChat friend call takes no act or preview fields, unlike the QQ call
                    // above.
                    if (!WGPlatform.Instance.WGSendToWXGameFriend(share.openid, share.title, share.summary, share.url, share.imageUrl, share.tag.ToString(), share.ext))
                    {
                        if (callback != null)
                        {
                            callback(false, share.ext);
                            Singleton<ShareManager>.Instance.OnShare -= callback;
                        }
                    }
                    else
                    {
                        if (share.tag == ShareTag.eTAG_ADDFRIEND)
                        {
                            SDKFriendsManager.Instance.OnFriendShare(share.openid);
                        }
                    }
                }
                break;

            // QZone and any other platform value fall through to the default branch, so the
            // callback gets false with an empty extInfo.
            case eSharePlat.QQScene_QZone:                    
            default:
                {
                    if (callback != null)
                    {
                        callback(false, string.Empty);
                        Singleton<ShareManager>.Instance.OnShare -= callback;
                    }
                }
                break;
        }
    }

    public static void ShareToLinePic()
    {
		
    }

    /// <summary>
    /// 通过QQ空间分享Url和图片
    /// </summary>
    /// <param name="imagePath"></param>
    public static void SendToQQWithUrl(Msdk.eQQScene scene, string url, string title, string desc, string imagePath, ShareCallBack callback = null)
    {
        if (LoginManager.Instance.iOS_Raeview_State)
        {
            return;
        }

        if (!WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_QQ))
        {
            CommonFunction.ShowTip(CommonFunction.GetConstString("QQ_NOT_INSTALL"));
            return;
        }
    }

    /// <summary>
    /// 向微信分享URL
    /// </summary>
    /// <param name="scene">分享渠道</param>
    /// <param name="title"></param>
    /// <param name="desc"></param>
    public static void SendToWXWithUrl(Msdk.eWechatScene scene, string url, ShareTag tag, string imagePath, string title, string desc, string ext = "", ShareCallBack callback = null)
    {
        if (LoginManager.Instance.iOS_Raeview_State)
        {
            return;
        }

        if (!WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin))
        {
            CommonFunction.ShowTip(CommonFunction.GetConstString("WX_NOT_INSTALL"));
            return;
        }
    }

    /// <summary>
    /// 向微信分享消息
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="title"></param>
    /// <param name="desc"></param>
    /// <param name="ext"></param>
    public static void SendToWeiXin(ShareTag tag, string imagePath, string title, string desc, string ext = "", ShareCallBack callback = null)
    {
        if (LoginManager.Instance.iOS_Raeview_State)
        {
            return;
        }

        if (!WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin))
        {
            CommonFunction.ShowTip(CommonFunction.GetConstString("WX_NOT_INSTALL"));
            return;
        }
    }

    /// <summary>
    /// 发送到微信群
    /// </summary>
    /// <param name="title"></param>
    /// <param name="desc"></param>
    public static void SendToWXGroup(int type, int subtype, string uuid, string title, string desc, ShareTag tag, string imgUrl, string messageExt, string msdkExtInfo, ShareCallBack callback = null)
    {
        if (!WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin))
        {
            CommonFunction.ShowTip(CommonFunction.GetConstString("WX_NOT_INSTALL"));
            return;
        }
    }

    /// <summary>
    /// 读取文件（异步）
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    static IEnumerator LoadFileTexture(string path, LoadFinish callback)
    {
        // Without a callback there is nowhere to deliver the result, so the coroutine logs an
        // error and ends.
        if (callback == null)
        {
            Debug.LogErrorFormat("LoadTexture with no callback for : {0}", path);
            yield break;
        }
        // A missing file is reported through the callback as null rather than as an exception.
        if (!File.Exists(path))
        {
            Debug.LogErrorFormat("LoadTexture with no path for : {0}", path);
            callback(null);
            yield break;
        }

        using (var www = new WWW("file:///" + path))
        {
            // Yielding the WWW object suspends the coroutine until the read completes.
            while (!www.isDone)
            {
                yield return www;
            }
            // An empty error string means the read succeeded; the loaded texture is re-encoded to
            // PNG before it is handed to the callback.
            if (string.IsNullOrEmpty(www.error))
            {
                callback(www.texture.EncodeToPNG());
            }
            else
            {
                Debug.LogError(www.error);
                callback(null);
            }
        }
    }

    static IEnumerator LoadTexture(string path, LoadFinish callback)
    {
        if (callback == null)
        {
            Debug.LogErrorFormat("LoadTexture with no callback for : {0}", path);
            yield break;
        }
        // Yielding one frame before the synchronous load and one after means the callback never
        // runs inside the StartCoroutine call itself.
        yield return null;
        Debug.LogFormat("texture path is {0}", path);
        // The resource is loaded through ResourceLoadManager under the UI_ICON tag; a missing
        // resource, or one that is not a Texture2D, becomes null and is reported as null.
        Texture2D tex = Singleton<ResourceLoadManager>.Instance.GetResources(path, false, ResourceTag.UI_ICON) as Texture2D;
        yield return null;
        if (tex != null)
        {
            callback(tex.EncodeToPNG());
        }
        else
        {
            callback(null);
        }
    }

    /// <summary>
    /// 图片拷贝到指定目录
    /// </summary>
    /// <param name="texture"></param>
    /// <param name="file"></param>
    public static void CopyTextureToPath(string texture, string file, Action<string> callBack)
    {
        // Empty input is reported at once, before any coroutine starts, by calling back with an
        // empty string.
        if (string.IsNullOrEmpty(texture) || string.IsNullOrEmpty(file))
        {
            Debug.Log("Error Path : texture => " + texture + "\n path => " + file);
            if (callBack != null)
            {
                callBack(string.Empty);
            }
            return;
        }

        // The coroutine runs on the engine framework's MonoBehaviour because this static method
        // has no component of its own, so callBack fires a few frames later.
        GameSystem.Instance.mEngineFramework.StartCoroutine(LoadTexture(texture, (tex) =>
        {
            if (tex != null)
            {
                // The target is the picture cache directory joined with file; for example, file
                // "share.png" gives "<cache dir>/share.png", and WriteAllBytes overwrites any file
                // already there.
                string newPath = string.Format("{0}/{1}", ScreenShotUtil.GetPictureCachePath(true), file);
                if (tex != null)
                {
                    File.WriteAllBytes(newPath, tex);
                }

                if (callBack != null)
                {
                    callBack(newPath);
                }
            }
            else
            {
                // A failed load reports an empty string, the same signal as bad input, so callers
                // test only for an empty path.
                if (callBack != null)
                {
                    callBack(string.Empty);
                }
            }
        }));

    }
}
}
