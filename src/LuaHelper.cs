using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using GamePad;
using LuaInterface;
using SDKManager;
using telnorix.proto.msg;
using UnityEngine;

/// <summary>
/// The game's helper library for its Lua scripts (bound as "LuaHelper" by LuaHelperWrap). This
/// part: the Lua glue (delegates over Lua functions, types and components by name, config values),
/// the Lua messages to and from the servers, the player state the scripts keep here, the player's
/// data, and the hand-ons to the SDK managers. LuaHelper.Tables.cs holds the table getters and the
/// services and devices.
/// </summary>
public static partial class LuaHelper
{
	// Store channel ids (ChannelSettings.StoreChennalId) of the builds that IsOppo / IsPH answer for.
	public const uint CHANNEL_OPPO = 2;
	public const uint CHANNEL_PH = 3;

	public static bool MatchSceneEffectEnable = true;
	public static bool MatchPlayerEffectEnable = true;
	public static bool MatchAllNameEnable = true;

	private static readonly Dictionary<string, Action<Pack>> msgHandlers = new Dictionary<string, Action<Pack>>();
	private static readonly List<Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate>> stateProxies = new List<Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate>>();
	private static readonly List<Action<bool>> fdProxies = new List<Action<bool>>();

	#region Lua glue

	/// <summary>The game system's state as a number (GameSystemSateManager.GameSystemSate).</summary>
	public static int GameState
	{
		get { return (int)GameSystemSateManager.GameState; }
		set { GameSystemSateManager.GameState = (GameSystemSateManager.GameSystemSate)value; }
	}

	/// <summary>The text shown for a protocol key: its const string.</summary>
	public static string GetProtoText(string key)
	{
		return CommonFunction.GetConstString(key);
	}

	/// <summary>Lets go of the resources kept loaded.</summary>
	public static void ReleaseBundle()
	{
		Singleton<ResourceLoadManager>.Instance.ReleaseKept();
	}

	/// <summary>The type of that full name from the loaded assemblies, or null.</summary>
	public static Type GetType(string classname)
	{
		foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
		{
			Type type = assembly.GetType(classname);
			if (type != null)
			{
				return type;
			}
		}
		return null;
	}

	public static Component GetComponent(GameObject obj, string type)
	{
		return obj.GetComponent(ComponentType(type));
	}

	public static Component GetComponentInChildren(GameObject obj, string type)
	{
		return obj.GetComponentInChildren(ComponentType(type));
	}

	public static Component[] GetComponentsInChildren(GameObject obj, string type)
	{
		return obj.GetComponentsInChildren(ComponentType(type));
	}

	/// <summary>The direct children of the object, in order.</summary>
	public static Transform[] GetAllChild(GameObject gameObj)
	{
		Transform[] children = new Transform[gameObj.transform.childCount];
		for (int i = 0; i < children.Length; i++)
		{
			children[i] = gameObj.transform.GetChild(i);
		}
		return children;
	}

	// A component type by its full name or its UnityEngine name, as Unity's GetComponent(string).
	private static Type ComponentType(string name)
	{
		Type type = GetType(name) ?? GetType("UnityEngine." + name);
		if (type == null || !typeof(Component).IsAssignableFrom(type))
		{
			throw new ArgumentException("no component type " + name);
		}
		return type;
	}

	public static System.Action Action(LuaFunction func)
	{
		return () => func.Call();
	}

	public static EventDelegate GetEventDelegate(LuaFunction func)
	{
		return new EventDelegate(Callback(func));
	}

	public static EventDelegate.Callback Callback(LuaFunction func)
	{
		return () => func.Call();
	}

	public static UIEventListener.BoolDelegate BoolDelegate(LuaFunction func)
	{
		return (go, state) => func.Call(go, state);
	}

	public static UIEventListener.VoidDelegate VoidDelegate(LuaFunction func)
	{
		return go => func.Call(go);
	}

	public static UIEventListener.VectorDelegate VectorDelegate(LuaFunction func)
	{
		return (go, delta) => func.Call(go, delta);
	}

	/// <summary>A sort order given by the Lua function, which returns a number as CompareTo does.</summary>
	public static BetterList<Transform>.CompareFunc BetterListCB(LuaFunction func)
	{
		return (left, right) => Convert.ToInt32(func.Call(left, right)[0]);
	}

	/// <summary>Calls the Lua function with the bytes, as a Lua string.</summary>
	public static void OnCallLuaFunc(LuaStringBuffer strBuffer, LuaFunction luafunc)
	{
		luafunc.Call(strBuffer);
	}

	/// <summary>Calls the Lua function with the JSON text.</summary>
	public static void OnJsonCallFunc(string strBuffer, LuaFunction luafunc)
	{
		luafunc.Call(strBuffer);
	}

	/// <summary>
	/// Calls the Lua function with (old state, new state) on each change of the game system's
	/// state; the delegate returned takes it off again (UnRegistOnGameSystemSateChange).
	/// </summary>
	public static Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate> RegistOnGameSystemSateChange(LuaFunction callback)
	{
		Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate> proxy = (old, now) => callback.Call(old, now);
		GameSystemSateManager.OnGameSystemSateChange += proxy;
		stateProxies.Add(proxy);
		return proxy;
	}

	public static void UnRegistOnGameSystemSateChange(Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate> arg0)
	{
		GameSystemSateManager.OnGameSystemSateChange -= arg0;
		stateProxies.Remove(arg0);
	}

	/// <summary>
	/// Calls the Lua function with true when the FD game pad connects and false when it drops; the
	/// delegate returned takes it off again (UnRigistFDOnConnect).
	/// </summary>
	public static Action<bool> RigistFDOnConnect(LuaFunction callback)
	{
		Action<bool> proxy = connected => callback.Call(connected);
		FDGamepad.OnConnect += proxy;
		fdProxies.Add(proxy);
		return proxy;
	}

	public static void UnRigistFDOnConnect(Action<bool> arg0)
	{
		FDGamepad.OnConnect -= arg0;
		fdProxies.Remove(arg0);
	}

	/// <summary>Takes off every delegate that LuaHelper put on the game's events for Lua functions.</summary>
	public static void ClearAllDelegationProxy()
	{
		foreach (Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate> proxy in stateProxies)
		{
			GameSystemSateManager.OnGameSystemSateChange -= proxy;
		}
		foreach (Action<bool> proxy in fdProxies)
		{
			FDGamepad.OnConnect -= proxy;
		}
		stateProxies.Clear();
		fdProxies.Clear();
	}

	/// <summary>Runs a full Lua collection, so the C# objects that Lua no longer holds are let go.</summary>
	public static void TriggerObjectTranslatorClear()
	{
		LuaScriptMgr.Instance.DoString("collectgarbage('collect')");
	}

	public static LuaTable GetConfigDataLuaTable(string typeFullName, string keyField, LuaTable key)
	{
		return LuaConfigMgr.GetConfigDataLuaTable(typeFullName, keyField, key);
	}

	public static string GetConfigDataString(string typeFullName, string keyField, LuaTable key)
	{
		return LuaConfigMgr.GetConfigDataString(typeFullName, keyField, key);
	}

	public static int GetConfigDataInt32(string typeFullName, string keyField, LuaTable key)
	{
		return LuaConfigMgr.GetConfigDataInt32(typeFullName, keyField, key);
	}

	public static uint GetConfigDataUInt32(string typeFullName, string keyField, LuaTable key)
	{
		return LuaConfigMgr.GetConfigDataUInt32(typeFullName, keyField, key);
	}

	public static LuaTable GetConfigDataIEnumerable(string typeFullName, string keyField, LuaTable key)
	{
		return LuaConfigMgr.GetConfigDataIEnumerable(typeFullName, keyField, key);
	}

	public static LuaTable GetConfigDataIList(string typeFullName, string keyField, LuaTable key)
	{
		return LuaConfigMgr.GetConfigDataIList(typeFullName, keyField, key);
	}

	public static LuaTable GetConfigDataIDictionary(string typeFullName, string keyField, LuaTable key)
	{
		return LuaConfigMgr.GetConfigDataIDictionary(typeFullName, keyField, key);
	}

	/// <summary>
	/// An attribute list "id:value,id:value" (as the config tables write it) as a Lua table id to
	/// value. FormatException for an entry that is not two numbers.
	/// </summary>
	public static LuaTable ParseAttrTable(string attrTableStr)
	{
		return LuaConfigMgr.ToLuaTable(ParseAttrs(attrTableStr, new Dictionary<uint, uint>()));
	}

	// Adds each id:value of the text to attrs, and gives attrs.
	private static Dictionary<uint, uint> ParseAttrs(string text, Dictionary<uint, uint> attrs)
	{
		foreach (string entry in text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
		{
			string[] pair = entry.Split(':');
			if (pair.Length != 2)
			{
				throw new FormatException("attribute entry is not id:value: " + entry);
			}
			uint id = uint.Parse(pair[0].Trim());
			uint value;
			attrs.TryGetValue(id, out value);
			attrs[id] = value + uint.Parse(pair[1].Trim());
		}
		return attrs;
	}

	public static telnorix.proto.msg.MatchType GetOrginMatchType(telnorix.proto.msg.core.MatchType core_Type)
	{
		return (telnorix.proto.msg.MatchType)Enum.Parse(typeof(telnorix.proto.msg.MatchType), core_Type.ToString());
	}

	/// <summary>Whether the game runs on Android.</summary>
	public static bool IsAndroid()
	{
		return OperatingSystem.IsAndroid();
	}

	/// <summary>Whether this is the build for the Oppo store (by the channel settings).</summary>
	public static bool IsOppo()
	{
		return StoreChannel() == CHANNEL_OPPO;
	}

	/// <summary>Whether this is the build for the Philippines store (by the channel settings).</summary>
	public static bool IsPH()
	{
		return StoreChannel() == CHANNEL_PH;
	}

	/// <summary>Whether the game has no head portraits for the player to choose.</summary>
	public static bool IsNoPlayerIcon()
	{
		return Rows(CoreConst.DIR_XML_PLAYICONICONCONFIG).Count == 0;
	}

	private static uint StoreChannel()
	{
		ChannelSettings settings = Resources.Load<ChannelSettings>("Settings/ChannelSettings");
		return settings == null ? 0 : uint.Parse(settings.StoreChennalId);
	}

	#endregion

	#region Messages

	/// <summary>Sends the bytes as one pack with that message id to the platform server.</summary>
	public static void SendPlatMsgFromLua(uint msgId, LuaStringBuffer strBuffer)
	{
		GameSystem.Instance.mNetworkManager.m_platConn.SendPack(new Pack(msgId, strBuffer.buffer));
	}

	/// <summary>Sends the bytes as one pack with that message id to the game server.</summary>
	public static void SendGameMsgFromLua(uint msgId, LuaStringBuffer strBuffer)
	{
		GameSystem.Instance.mNetworkManager.m_gameConn.SendPack(new Pack(msgId, strBuffer.buffer));
	}

	/// <summary>
	/// Calls the Lua function with the bytes of each pack with that id from the platform server;
	/// one handler per id and class name (a second registration replaces the first).
	/// </summary>
	public static void RegisterPlatMsgHandler(uint msgId, LuaFunction func, string className)
	{
		RegisterMsgHandler(GameSystem.Instance.mNetworkManager.m_platConn, msgId, func, className);
	}

	public static void UnRegisterPlatMsgHandler(uint msgId, string className)
	{
		UnRegisterMsgHandler(GameSystem.Instance.mNetworkManager.m_platConn, msgId, className);
	}

	/// <summary>As RegisterPlatMsgHandler, for the packs from the game server.</summary>
	public static void RegisterGameMsgHandler(uint msgId, LuaFunction func, string className)
	{
		RegisterMsgHandler(GameSystem.Instance.mNetworkManager.m_gameConn, msgId, func, className);
	}

	public static void UnRegisterGameMsgHandler(uint msgId, string className)
	{
		UnRegisterMsgHandler(GameSystem.Instance.mNetworkManager.m_gameConn, msgId, className);
	}

	private static void RegisterMsgHandler(NetworkConn conn, uint msgId, LuaFunction func, string className)
	{
		UnRegisterMsgHandler(conn, msgId, className);
		Action<Pack> handler = pack => func.Call(new LuaStringBuffer(pack.body));
		msgHandlers[conn.name + ":" + msgId + ":" + className] = handler;
		conn.RegisterHandler(msgId, handler);
	}

	private static void UnRegisterMsgHandler(NetworkConn conn, uint msgId, string className)
	{
		string key = conn.name + ":" + msgId + ":" + className;
		Action<Pack> handler;
		if (msgHandlers.TryGetValue(key, out handler))
		{
			conn.UnregisterHandler(msgId, handler);
			msgHandlers.Remove(key);
		}
	}

	/// <summary>Tells the game server that the player stops watching the game.</summary>
	public static void SendWatchGameExit()
	{
		GameSystem.Instance.mNetworkManager.m_gameConn.SendPack(0, new WatchGameExitReq(), MsgID.WatchGameExitReqID, false);
	}

	#endregion

	#region Tips and SDK hand-ons

	public static void AppointMatchOverTips()
	{
		CommonFunction.ShowTip(CommonFunction.GetConstString("APPOINT_MATCH_OVER"));
	}

	/// <summary>Shows the tip that the server is closed, and gives it.</summary>
	public static string ServerCloseTips()
	{
		string tip = CommonFunction.GetConstString("SERVER_CLOSE");
		CommonFunction.ShowTip(tip);
		return tip;
	}

	public static void GotoGooglePlay(string url)
	{
		MonoSingleton<USSDKManager>.Instance.GotoGooglePlay(url);
	}

	/// <summary>Reports the new role to the EA game SDK.</summary>
	public static void EAGameCreateRole()
	{
		MonoSingleton<USSDKManager>.Instance.EACreateRoleLog();
	}

	/// <summary>Saves the picture to the picture cache and shares that file.</summary>
	public static void SharePic(Texture2D tex)
	{
		string path = ScreenShotUtil.GetPictureCachePath(true) + "/share_pic.png";
		File.WriteAllBytes(path, tex.EncodeToPNG());
		MonoSingleton<USSDKManager>.Instance.LineSharePic(path);
	}

	public static void ShareFbLink()
	{
		MonoSingleton<USSDKManager>.Instance.FBShareURl();
	}

	/// <summary>Opens the platform's friend invitation; the player picks the friends there.</summary>
	public static void InviteFbFriends()
	{
		SDKStaticManager.FB_Friend_Invitation(0, CommonFunction.GetConstString("FB_INVITE_TITLE"), CommonFunction.GetConstString("FB_INVITE_MESSAGE"), string.Empty, null);
	}

	/// <summary>An AppsFlyer share: no SDK of this build has one, so the request is logged.</summary>
	public static void ShareAF(string msg)
	{
		Debug.LogWarning("LuaHelper.ShareAF: no AppsFlyer share in this build: " + msg);
	}

	/// <summary>The action USSDKManager runs when a share of its SDKs succeeds.</summary>
	public static void AddShareResultHandle(System.Action arg0)
	{
		MonoSingleton<USSDKManager>.Instance.onShareDelg = arg0;
	}

	public static void RemoveShareResultHandle()
	{
		MonoSingleton<USSDKManager>.Instance.onShareDelg = null;
	}

	#endregion

	#region Player state kept for the scripts

	private class RechargeLimit
	{
		public uint money;
		public uint time;
	}

	private class LimitBox
	{
		public uint itemid;
		public uint count;
	}

	private static readonly Dictionary<int, RechargeLimit> rechargeLimits = new Dictionary<int, RechargeLimit>();
	private static readonly Dictionary<int, LimitBox> limitBoxes = new Dictionary<int, LimitBox>();
	private static readonly Dictionary<uint, uint> returnTaskItems = new Dictionary<uint, uint>();
	private static readonly List<uint> newerYearClosings = new List<uint>();
	private static readonly Dictionary<string, int> inUnbinds = new Dictionary<string, int>();
	private static readonly Dictionary<string, int> childrenTasks = new Dictionary<string, int>();
	private static readonly Dictionary<uint, LuaTable> roleGradeTags = new Dictionary<uint, LuaTable>();
	private static readonly Dictionary<string, LuaFunction> actions = new Dictionary<string, LuaFunction>();
	private static int firstPurcher;
	private static uint silentTime;
	private static int newIconHead;
	private static string code = string.Empty;

	/// <summary>The recharge limits by VIP level: { [level] = { money = ..., time = ... } }.</summary>
	public static LuaTable GetRechargeLimitTable()
	{
		return LuaConfigMgr.ToLuaTable(rechargeLimits);
	}

	/// <summary>The recharge limit of one VIP level, or nil.</summary>
	public static LuaTable GetRechargeLimitTableByType(uint type)
	{
		RechargeLimit limit;
		return rechargeLimits.TryGetValue((int)type, out limit) ? LuaConfigMgr.ToLuaTable(limit) : null;
	}

	public static void UpdateRechargeLimitData(int vipLev, uint money)
	{
		Limit(vipLev).money = money;
	}

	public static void UpdateRechargeTime(int vipLev, uint time)
	{
		Limit(vipLev).time = time;
	}

	private static RechargeLimit Limit(int vipLev)
	{
		RechargeLimit limit;
		if (!rechargeLimits.TryGetValue(vipLev, out limit))
		{
			limit = rechargeLimits[vipLev] = new RechargeLimit();
		}
		return limit;
	}

	/// <summary>Whether a first purchase was recorded (SetFirstPurcher with a level other than 0).</summary>
	public static bool isFirstPurcher()
	{
		return firstPurcher != 0;
	}

	public static void SetFirstPurcher(int lev)
	{
		firstPurcher = lev;
	}

	/// <summary>Sets when the player's chat silence ends (Unix seconds; 0 for none).</summary>
	public static void ResetSilent(uint time)
	{
		silentTime = time;
	}

	/// <summary>{ time = end of the silence, silent = whether it is still on }.</summary>
	public static LuaTable GetSilentInfo()
	{
		LuaTable info = LuaScriptMgr.Instance.NewTable();
		info["time"] = silentTime;
		info["silent"] = silentTime > DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		return info;
	}

	/// <summary>{ itemid = ..., count = ... } of the limited box of that type, or nil.</summary>
	public static LuaTable GetLimitBoxInfo(int type)
	{
		LimitBox box;
		return limitBoxes.TryGetValue(type, out box) ? LuaConfigMgr.ToLuaTable(box) : null;
	}

	public static void SetLimitBoxInfo(int type, uint itemid, uint count)
	{
		LimitBox box = new LimitBox();
		box.itemid = itemid;
		box.count = count;
		limitBoxes[type] = box;
	}

	public static void SetNewIconHead(int id)
	{
		newIconHead = id;
	}

	public static int GetNewIconHead()
	{
		return newIconHead;
	}

	/// <summary>The return tasks: { [main id] = task id }.</summary>
	public static LuaTable GetReturnTaskItem()
	{
		return LuaConfigMgr.ToLuaTable(returnTaskItems);
	}

	public static void SetReturnTaskItem(uint mainID, uint taskID)
	{
		returnTaskItems[mainID] = taskID;
	}

	/// <summary>The ids of the qualifying newer year closings recorded, as a Lua array.</summary>
	public static LuaTable GetQualifyingNewerYearClosing()
	{
		return LuaConfigMgr.ToLuaTable(newerYearClosings);
	}

	public static void SetQualifyingNewerYearClosing(uint id)
	{
		if (!newerYearClosings.Contains(id))
		{
			newerYearClosings.Add(id);
		}
	}

	public static void AddInUnbinds(string unionid, int type)
	{
		inUnbinds[unionid] = type;
	}

	public static void RemoveUnbinds(string unionid)
	{
		inUnbinds.Remove(unionid);
	}

	/// <summary>The accounts being unbound: { [union id] = type }.</summary>
	public static LuaTable GetInUnbinds()
	{
		return LuaConfigMgr.ToLuaTable(inUnbinds);
	}

	/// <summary>Keeps the invitation code the player entered.</summary>
	public static void SetCode(string code)
	{
		LuaHelper.code = code;
	}

	public static string GetCode()
	{
		return code;
	}

	/// <summary>The player's own invitation code: the account id.</summary>
	public static string GetMyCode()
	{
		return Singleton<MainPlayer>.Instance.AccountID.ToString();
	}

	/// <summary>
	/// Keeps a child's task status, then calls the task's handler (SetTaskHandlerAction) with the
	/// key and status and the children handler (SetUpdateChildren).
	/// </summary>
	public static void SetMyChildrenTaskByTaskId(string keyStr, int status)
	{
		childrenTasks[keyStr] = status;
		CallActions("Task:" + keyStr, keyStr, status);
		CallActions("UpdateChildren");
	}

	/// <summary>The children's tasks: { [key] = status }.</summary>
	public static LuaTable GetMyChildrenTaskTable()
	{
		return LuaConfigMgr.ToLuaTable(childrenTasks);
	}

	// Each action has two handlers; bFunc1 says whether func becomes the first or the second.
	public static void SetTaskHandlerAction(LuaFunction func, string keyStr, bool bFunc1)
	{
		SetAction("Task:" + keyStr, func, bFunc1);
	}

	public static void SetBindedHandlerAction(LuaFunction func, bool bFunc1)
	{
		SetAction("Binded", func, bFunc1);
	}

	public static void SetUnbindersTimeOutAction(LuaFunction func, bool bFunc1)
	{
		SetAction("UnbindersTimeOut", func, bFunc1);
	}

	public static void SetUpdateChildren(LuaFunction func, bool bFunc1)
	{
		SetAction("UpdateChildren", func, bFunc1);
	}

	private static void SetAction(string name, LuaFunction func, bool bFunc1)
	{
		actions[name + (bFunc1 ? ":1" : ":2")] = func;
	}

	private static void CallActions(string name, params object[] args)
	{
		foreach (string slot in new string[] { ":1", ":2" })
		{
			LuaFunction func;
			if (actions.TryGetValue(name + slot, out func) && func != null)
			{
				func.Call(args);
			}
		}
	}

	/// <summary>Keeps the script's grade tags of a role; GetRoleDataByLeagueType gives them back.</summary>
	public static void SetRoleGradeTags(uint avatarID, LuaTable gradeTable)
	{
		roleGradeTags[avatarID] = gradeTable;
	}

	#endregion

	#region Player data

	/// <summary>
	/// The role's record in that kind of league (MainPlayer's role data) with its grade tags as
	/// gradeTags, or nil when the role has none there.
	/// </summary>
	public static LuaTable GetRoleDataByLeagueType(uint avatarID, LeagueType leagueType)
	{
		RoleLeagueData data = Singleton<MainPlayer>.Instance.roleLeagueDatas.Find(d => d.role_id == avatarID && d.league == leagueType);
		if (data == null)
		{
			return null;
		}
		LuaTable table = LuaConfigMgr.ToLuaTable(data);
		LuaTable tags;
		if (roleGradeTags.TryGetValue(avatarID, out tags))
		{
			table["gradeTags"] = tags;
		}
		return table;
	}

	/// <summary>The matches the role won, in all leagues.</summary>
	public static uint GetRoleShowWinTimes(uint assetId)
	{
		uint sum = 0;
		foreach (RoleLeagueData data in Singleton<MainPlayer>.Instance.roleLeagueDatas)
		{
			sum += data.role_id == assetId ? data.win_times : 0;
		}
		return sum;
	}

	/// <summary>The matches the role played, in all leagues.</summary>
	public static uint GetRoleShowRaceTimes(uint assetId)
	{
		uint sum = 0;
		foreach (RoleLeagueData data in Singleton<MainPlayer>.Instance.roleLeagueDatas)
		{
			sum += data.role_id == assetId ? data.race_times : 0;
		}
		return sum;
	}

	/// <summary>
	/// The attributes the badges of the book give the role (table CoreConst.DIR_XML_BADGE_ATTRIBUTE):
	/// each badge's addn_attr, and its spec_attr where its spec_unlock names the in-game type.
	/// </summary>
	public static AttrData GetRoleAttrs(RoleInfo role, BadgeBook book, uint ingameType)
	{
		AttrData data = new AttrData();
		data.roleId = role.id;
		foreach (Dictionary<string, string> badge in BookBadges(book))
		{
			ParseAttrs(Field(badge, "addn_attr"), data.attrs);
			if (Field(badge, "spec_unlock") == ingameType.ToString())
			{
				ParseAttrs(Field(badge, "spec_attr"), data.attrs);
			}
		}
		return data;
	}

	/// <summary>
	/// The hedging level of each badge group in the book: the highest level of its badges there.
	/// The levels are the same in every in-game type.
	/// </summary>
	public static Dictionary<uint, uint> GetHedgingsLevel(RoleInfo role, BadgeBook book, uint ingameType)
	{
		Dictionary<uint, uint> levels = new Dictionary<uint, uint>();
		foreach (Dictionary<string, string> badge in BookBadges(book))
		{
			uint group = uint.Parse(Field(badge, "groupid"));
			uint level;
			levels.TryGetValue(group, out level);
			levels[group] = Math.Max(level, uint.Parse(Field(badge, "level")));
		}
		return levels;
	}

	// The rows of the book's badges (an empty slot, 0, has none).
	private static List<Dictionary<string, string>> BookBadges(BadgeBook book)
	{
		return Rows(CoreConst.DIR_XML_BADGE_ATTRIBUTE).FindAll(row => book.badges.Contains(uint.Parse(row["id"])));
	}

	private static string Field(Dictionary<string, string> row, string name)
	{
		string value;
		return row.TryGetValue(name, out value) ? value : string.Empty;
	}

	/// <summary>
	/// The value of privilege type `type` that the activity grants. An activity may list a type once
	/// per role-task step: the entry of the fitRoleTaskCount-th step applies (the last listed when
	/// fewer); 0 when the activity does not grant the type.
	/// </summary>
	public static uint GetPrivilegeValue(OperatingActivityConfig activity, int type, int fitRoleTaskCount)
	{
		uint value = 0;
		int step = 0;
		for (int i = 0; i < activity.privilege_type.Count && i < activity.privilege_value.Count; i++)
		{
			if (activity.privilege_type[i] == type)
			{
				value = activity.privilege_value[i];
				if (++step >= fitRoleTaskCount)
				{
					break;
				}
			}
		}
		return value;
	}

	#endregion
}

/// <summary>
/// A role's attributes: attribute id (table CoreConst.DIR_XML_ATTRNAME) to value.
/// </summary>
public class AttrData
{
	public uint roleId;
	public Dictionary<uint, uint> attrs = new Dictionary<uint, uint>();
}
