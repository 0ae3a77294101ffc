using System.Collections.Generic;
using UnityEngine;
using System;
using System.Runtime.InteropServices;
using telnorix.proto.msg;
using Msdk;
using LitJson;
using SDKManager;

public class USSDKManager : MonoSingleton<USSDKManager>
{
    public delegate void OnLoginUS();

	public OnLoginUS onLoginUs;
	public bool google_info_get_only;
	public LOGIN_TYPE_US loginTypeUs;
	public Action onShareDelg;

    private string device_info = null;
    public GameSettings sdkSettings;
    private System.Random ran = null;

    [DllImport("__Internal")]
    private static extern void SystemShare(string picPath);

    public bool needRefreshToken = true;
    public Action permissionPassHandler;
    private string curSku = string.Empty;

    [DllImport("__Internal")]
	public static extern void EAGameLogin();
    [DllImport("__Internal")]
    public static extern void EARechargeDilg(string pid,string price,string goods_name,string orderid);
    [DllImport("__Internal")]
    public static extern void EAGameLevelLog(string role_id,int level);
    [DllImport("__Internal")]
    public static extern void EAGameLogout();

    [DllImport("__Internal")]
    private static extern string GetUDIDIOS();

    [DllImport("__Internal")]
    private static extern string GetDeviceInfoIos();

    [DllImport("__Internal")]
    private static extern void CopySTRToClipboard(string str);
    [DllImport("__Internal")]
    private static extern string GetSTRToClipboard();

    public Dictionary<string, string> deviceInfoDic = new Dictionary<string, string>();

    void Awake()
    {
        InitSDKParams();
        DontDestroyOnLoad(gameObject);
    }
    private void InitSDKParams()
    {
        ran = new System.Random();
        //-- 初始化AppsFlyerKey
        AppsflyerSettings appsflyerSettings = Resources.Load<AppsflyerSettings>("Settings/AppsflyerSettings");
        if (appsflyerSettings != null)
        {
            USSDKParams.AppsFlyerKey = appsflyerSettings.AppsFlyerKey;
            USSDKParams.AFAppIDAndroid = appsflyerSettings.AFAppIDAndroid;
            USSDKParams.AFAppIDIOS = appsflyerSettings.AFAppIDIOS;
        }
        //-- 初始化AdmobAds
        AdmobAdsSettings admobAdsSettings = Resources.Load<AdmobAdsSettings>("Settings/AdmobAdsSettings");
        if (admobAdsSettings != null)
        {
            USSDKParams.AdmobIDAndroid = admobAdsSettings.AdmobIDAndroid;
            USSDKParams.AdmobIDIOS = admobAdsSettings.AdmobIDIOS;
            USSDKParams.AdmobUnitAndroid = admobAdsSettings.AdmobUnitAndroid;
            USSDKParams.AdmobUnitIOS = admobAdsSettings.AdmobUnitIOS;
            USSDKParams.AdmobTestDeviceAndroid = admobAdsSettings.AdmobTestDeviceAndroid;
            USSDKParams.AdmobTestDeviceIOS = admobAdsSettings.AdmobTestDeviceIOS;
        }
        //-- 初始化StoreChannelId
        ChannelSettings channelSettings = Resources.Load<ChannelSettings>("Settings/ChannelSettings");
        if (channelSettings != null)
        {
            USSDKParams.StoreChannelId = uint.Parse(channelSettings.StoreChennalId);
        }
    }


    #region android support

    //给Android提供的接口--------------------
    public void LaunchPurchaseFlow(string sku)
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("draberex product recharge id -->" + sku);
            EARecharge(sku);
        }
        #endif

    }

    public void CheckOppoTokenAndSSoid(string javaParams)
    {
        telnorix.proto.msg.VerifyOppoUserInfoReq checkMsg = new telnorix.proto.msg.VerifyOppoUserInfoReq();
        JsonData jd = LitJson.JsonMapper.ToObject(javaParams);
        string token = (string)jd["token"];
        string ssoid = (string)jd["ssoid"];
        Debug.Log("oppo token received");
        Debug.Log("oppo ssoid -- " + ssoid);
        checkMsg.token = token;
        checkMsg.ssoid = ssoid;
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack<telnorix.proto.msg.VerifyOppoUserInfoReq>(0, checkMsg, MsgID.VerifyOppoUserInfoReqID, true);
    }

    public void TouchOppoPay(string sku)
    {
        Recharge mShopItem = GameSystem.Instance.VipPrivilegeConfig.GetConfigByPid(sku);
        var transId = Singleton<MainPlayer>.Instance.AccountID + "_" + Singleton<MainPlayer>.Instance.AccountName + "_" + sku ;
        curSku = sku;
        
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("draberex TouchOppoPay sku is -->" + sku);
            jo.Call("DoOpPay", Convert.ToString(mShopItem.recharge), mShopItem.name, mShopItem.des, transId);
        }
        #endif
    }

    public void OppoPay(string url)
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("draberex OppoPay url is -->" + url);
            jo.Call("SetPayCallBackURL", url);
        }
        #endif

        LaunchPurchaseFlow(curSku);

    }

    public void PurchaseFinished(string info)
    {
        string[] infos = info.Split(';');
        if (infos == null || infos.Length < 2)
        {
            Debug.LogError("unity 购买成功之后返回的数据有问题");
            return;
        }
        string originalJson = infos[0];
        string signature = infos[1];
        JsonData jd = LitJson.JsonMapper.ToObject(originalJson);
        Debug.Log("购买成功之后请求发货");
        Debug.Log("obriginalJson received");
        Debug.Log("signature : " + signature);
        Debug.Log("packageName:" + jd["packageName"]);
        Debug.Log("productId:" + jd["productId"]);
        Debug.Log("pruchaseTime:" + jd["purchaseTime"]);
        Debug.Log("pruchaseState:" + jd["purchaseState"]);
        Debug.Log("purchaseToken received");
        string orderId = (string)jd["orderId"];
        string product_id = (string)jd["productId"];
        SendPurchaseReq(orderId, originalJson, product_id, signature);
    }

    public void SendPurchaseReq(string orderId, string json, string productId, string signature = "")
    {
        ValidatePurchase msg = new ValidatePurchase();
        msg.order_id = orderId;
        msg.parm1 = json;
        msg.parm2 = signature;
        msg.product_id = productId;
        if (GameSystemSateManager.GameState != GameSystemSateManager.GameSystemSate.GAME_STATE_LOAD_CONFIG)
        {
            UIManager.Instance.m_uiWait.ShowWait(true);
        }
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack<telnorix.proto.msg.ValidatePurchase>(0, msg, MsgID.ValidatePurchaseID, true);
        Debug.Log("发送发货消息");
        Debug.Log("order_id :" + orderId);
        Debug.Log("parm1 received");
        Debug.Log("parm2:" + signature);
        Debug.Log("product_id :" + productId);
    }

    public void GoogleSignIn()
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("click google sign in event");
            jo.Call("GoogleSignIn");
        }
        #endif
    }
    public void CheckPurcherGoogle()
    {
    }


    public void GoogleLogout()
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("click google logout event");
            jo.Call("GoogleLogout");
        }
        #endif
    }
    public void GotoGooglePlay(string link)
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("go to google play");
            jo.Call("LaunchAppDetail",link);
        }
        #endif
    }

    public void OpenURL(string url)
    {
        Singleton<SDKManager.SDKTools>.Instance.OpenUrl(url);
    }

    public void FacebookSignIn()
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("click facebook sign in event");
            jo.Call("FacebookSignIn");
        }
        #endif
    }

    public void EAShowLogin()
    {
   		Debug.Log("sdk log -- :EAShowLogin");
		#if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("click eagame show dialog event");
            jo.Call("ShowLoginDialog");
        }
		#endif
    }

    public void GetEAGameInfo(string info)
    {
        Debug.Log("eagame sdk 登录成功");
        loginTypeUs = LOGIN_TYPE_US.EASDK;
        OnLoginSuccess(info);
    }

    public void EALogout()
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("click eagame logout event");
            jo.Call("EAGameLogout");
        }
        #endif
    }


    public void EARecharge(string pid)
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Recharge mShopItem = GameSystem.Instance.VipPrivilegeConfig.GetConfigByPid(pid);
            Debug.Log("click eagame recharge event");
            jo.Call("EARecharge",pid,mShopItem.recharge.ToString(),Singleton<MainPlayer>.Instance.AccountID);
        }
        #endif
    }

    public void EALevelChangeLog()
    {
        Debug.Log("draberex level change eagame"+Singleton<MainPlayer>.Instance.Level);
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("click level change log");
            jo.Call("LevelChangedLog","uminton",Singleton<MainPlayer>.Instance.AccountID,(int)Singleton<MainPlayer>.Instance.Level);
        }
        #endif
    }
    public void EACreateRoleLog()
    {
        Debug.LogError("draberex ---- EACreateRoleLog");
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("click level change log");
            jo.Call("LevelChangedLog","uminton",Singleton<MainPlayer>.Instance.AccountID,1);
        }
        #endif
    }

    public void SDKLogout()
    {
        if (loginTypeUs == LOGIN_TYPE_US.FACEBOOK)
        {
            FacebookLogout();
        }
        else if (loginTypeUs == LOGIN_TYPE_US.GOOGLE)
        {
            GoogleLogout();
        }
        else if (loginTypeUs == LOGIN_TYPE_US.LINE)
        {
            LineLogout();
        }
        else if (loginTypeUs == LOGIN_TYPE_US.EASDK)
        {
            EALogout();
        }
    }

    public void FacebookLogout()
    {
        needRefreshToken = true;
    }
    public void GetGoogleInfo(string info)
    {
		if (!google_info_get_only)
        {
            Debug.Log("google 登录成功");
            loginTypeUs = LOGIN_TYPE_US.GOOGLE;
            OnLoginSuccess(info);
        }
        else
        {
			if (UIBind.instance != null)
				UIBind.instance.GoogleGetInfoCallback(info);
        }
    }

    #endregion

    #region IOS support

    public void LineLogin()
    {
    }

    public void LineLogout()
    {
    }

	public void LineSharePic(string path)
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("click system share!");
            jo.Call("ShareImg", path);
        }
        #endif
    }   

    #endregion

    /// <summary>
    /// 处理平台登陆成功
    /// </summary>
    /// <param name="strInfo"></param>
    public void GetFbInfo(string strInfo)
    {
        Debug.Log("facebook 登录成功");
        loginTypeUs = LOGIN_TYPE_US.FACEBOOK;
        OnLoginSuccess(strInfo);
    }

    private void OnLoginSuccess(string strInfo)
    {
        string name = string.Empty;
        string photo = string.Empty;
        string idToken = string.Empty; ;
        string userid = string.Empty;
        string[] infos = strInfo.Split('*');
        Debug.Log("infos count:" + infos.Length);
        Debug.Log("login info received");
        name = infos[0];
        Debug.Log("name:" + name);
        photo = infos[1];
        Debug.Log("photo_url:" + photo);
        userid = infos[2];
        Debug.Log("user_id:" + userid);
        idToken = infos[3];
        Debug.Log("id token received");

        USSDKConst.userName = name;
        USSDKConst.photoUrl = string.Empty;
        USSDKConst.userId = userid;
        USSDKConst.tokenId = idToken;
        if (onLoginUs != null)
        {
            onLoginUs();
        }
    }

    public void CalDeviceInfo()
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("GetInfoForApi");
            jo.Call("GetInfoForApi");
        }
        #endif
    }

    public string GetIosUdid()
    {
        return GetUDIDIOS();
    }

    public void CopyPlayerInfoToClipboard(string info)
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("CopyPlayerName");
            jo.Call("copyTextToClipboard", jo, info);
        }
        #endif
    }

    public string GetPlayerInfoToClipboard()
    {
        #if UNITY_ANDROID
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            Debug.Log("GetPlayerInfoToClipboard");
            string r = jo.Call<string>("getTextFromClipboard");        
            return r;
        }
        #else
        return string.Empty;
        #endif
    }

    public void DeviceInfoIos()
    {
        device_info = GetDeviceInfoIos();
        Debug.Log("device info unity :" + device_info);
        initDeviceInfo();
    }


    private void initDeviceInfo()
    {
        Debug.Log("init device info");
        if (device_info == null)
            return;
        string[] info = device_info.Split('&');
        Debug.Log("info.length:" + info.Length);
        if (info.Length < 8)
            return;
        deviceInfoDic.Clear();
        deviceInfoDic.Add("os_version", info[0]);
        deviceInfoDic.Add("locale", info[1]);
        deviceInfoDic.Add("device", info[2]);
        deviceInfoDic.Add("build", info[3]);
        deviceInfoDic.Add("rdid", info[4]);
        deviceInfoDic.Add("id_type", info[5]);
        deviceInfoDic.Add("app_version", info[6]);
        deviceInfoDic.Add("sdk_version", info[7]);
    }

    public void SetDeviceInfo(string info)
    {
        Debug.Log("device info ---->" + info);
        this.device_info = info;
        initDeviceInfo();
    }

	public void InitBugly() 
	{
        // Debug模式允许我们在开发过程中在Log窗口查看到初始化和错误上报的记录
        // 正式发布应用时切勿调用此函数 
        BuglyAgent.ConfigDebugMode(true);
        
        // 设置自动上报日志的等级，默认级别为LogSeverity.LogError
        // 这样设置之后，日志堆栈超过8k字符，会只上传有错误的log级别到logserver.
        BuglyAgent.ConfigAutoReportLogLevel(LogSeverity.LogWarning);
        BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
        // 启用异常捕获模块
        BuglyAgent.EnableExceptionHandler();
		UnityEngine.Debug.Log("Bugly 初始完成!!!!!!");
    }

    private void OnInitComplete()
    {

    }

    public string GetFBAccessToken()
    {
        return PlayerPrefs.GetString("FBAT");
    }

    public void SetFBAccessToken(string token)
    {
        PlayerPrefs.SetString("FBAT", token);
    }

    public void FBShareURl()
    {

    }

    private void OnHideUnity(bool isGameShown)
    {
        Debug.Log("Is game shown: " + isGameShown);
        if (!isGameShown)
        {
            UnityEngine.Time.timeScale = 0;
        }
        else
        {
            UnityEngine.Time.timeScale = 1;
        }
    }

    public void UpdateFriendsInfo()
    {
        RelationRet relation = new RelationRet();
        PersonInfo player = new PersonInfo();
        player._openId = USSDKConst.userId;
        player._facebookId = USSDKConst.userId;
        player._isFriend = false;
        if (MonoSingleton<USSDKManager>.Instance.loginTypeUs != LOGIN_TYPE_US.GUEST)
        {
            player._nickName = USSDKConst.userName;
        }
        else
        {
            player._nickName = string.Empty;
        }
        player._pictureLarge = string.Empty;
        player._pictureMiddle = string.Empty;
        player._pictureSmall = string.Empty;
        relation.persons.Add(player);
        Singleton<SDKFriendsManager>.Instance.UpdateMyPlatData1(relation);
    }

    public void QuitGame(GameObject go)
    {
        Application.Quit();
    }

    public void CancelQuit(GameObject go)
    {
    }

    public void RecordReceipt(string receipt)
    {
        ValidatePurchase msg = new ValidatePurchase();
        msg.flag = 1;
        msg.parm1 = receipt;
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack<telnorix.proto.msg.ValidatePurchase>(0, msg, MsgID.ValidatePurchaseID, true);
    }

	public Dictionary<string, permissionResulD> permissionDic = new Dictionary<string, permissionResulD> ();
	public void RequestPermission(string perm,string tips)
	{
		#if UNITY_ANDROID
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
		{
			Debug.Log("request permission in event");
			jo.Call("CheckPermission", perm,tips);
		}
		#endif
	}
	public void PermissionPass()
	{
        Debug.Log("unity 权限申请通过回调");
        if (permissionPassHandler != null)
        {
            permissionPassHandler();
            permissionPassHandler = null;
        }
	}
	public void PermissionResult(string msg)
	{
        string[] infos = msg.Split(',');
        string per = infos[0];
        string tag = infos[1];
		Debug.Log ("PermissionResult:" + msg);
		Debug.Log ("per:" + per);
		Debug.Log ("tag:" + tag);
		if (permissionDic.ContainsKey (per)) {
			permissionDic [per] (tag);
		}
	}
	public delegate void permissionResulD(string tag);
}
