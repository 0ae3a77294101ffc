/*
 * Exposes the static members of LuaHelper to Lua scripts as a library named LuaHelper. Register
 * builds two tables of name-to-callback pairs, one for methods and one for field accessors, and
 * hands both to LuaScriptMgr.RegisterLib; after that, each Lua call lands in one of the static
 * wrappers below. Each wrapper follows the same path: check the argument count, read arguments
 * from the Lua stack by 1-based position, convert them to the C# parameter types, call the
 * matching LuaHelper member, push any result, and return how many values it pushed. Lua functions
 * given as callbacks are either wrapped here in C# closures or passed on to LuaHelper as
 * LuaFunction objects, and the only state this class keeps is the cached Type of LuaHelper.
 */
using System;
using LuaInterface;

public class LuaHelperWrap
{
	/// <summary>
	/// Pushed to Lua by GetClassType; it is set once when this class is first used and never
	/// reassigned here.
	/// </summary>
	static Type classType = typeof(LuaHelper);

	/// <summary>
	/// Must run before Lua code uses the LuaHelper library. The string in each LuaMethod and
	/// LuaField is the key Lua scripts call, so renaming a key breaks those scripts, while renaming
	/// a C# wrapper only needs the entry here updated.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a wrapper with the LuaCSFunction signature; the
		// name need not match the wrapper, as the New entry shows, which points at
		// _CreateLuaHelper.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetProtoText", GetProtoText),
			new LuaMethod("ReleaseBundle", ReleaseBundle),
			new LuaMethod("GetType", GetType),
			new LuaMethod("GetComponentInChildren", GetComponentInChildren),
			new LuaMethod("GetComponent", GetComponent),
			new LuaMethod("AppointMatchOverTips", AppointMatchOverTips),
			new LuaMethod("GetComponentsInChildren", GetComponentsInChildren),
			new LuaMethod("GetAllChild", GetAllChild),
			new LuaMethod("PayLimit", PayLimit),
			new LuaMethod("GetRechargeLimitTable", GetRechargeLimitTable),
			new LuaMethod("GetRechargeLimitTableByType", GetRechargeLimitTableByType),
			new LuaMethod("UpdateRechargeLimitData", UpdateRechargeLimitData),
			new LuaMethod("UpdateRechargeTime", UpdateRechargeTime),
			new LuaMethod("Action", Action),
			new LuaMethod("GetEventDelegate", GetEventDelegate),
			new LuaMethod("Callback", Callback),
			new LuaMethod("OnCallLuaFunc", OnCallLuaFunc),
			new LuaMethod("BoolDelegate", BoolDelegate),
			new LuaMethod("VoidDelegate", VoidDelegate),
			new LuaMethod("VectorDelegate", VectorDelegate),
			new LuaMethod("BetterListCB", BetterListCB),
			new LuaMethod("SendPlatMsgFromLua", SendPlatMsgFromLua),
			new LuaMethod("SendGameMsgFromLua", SendGameMsgFromLua),
			new LuaMethod("RegisterPlatMsgHandler", RegisterPlatMsgHandler),
			new LuaMethod("UnRegisterPlatMsgHandler", UnRegisterPlatMsgHandler),
			new LuaMethod("RegisterGameMsgHandler", RegisterGameMsgHandler),
			new LuaMethod("UnRegisterGameMsgHandler", UnRegisterGameMsgHandler),
			new LuaMethod("OnJsonCallFunc", OnJsonCallFunc),
			new LuaMethod("SetAdsRefresh", SetAdsRefresh),
			new LuaMethod("PlayAds", PlayAds),
			new LuaMethod("ServerCloseTips", ServerCloseTips),
			new LuaMethod("IsNoPlayerIcon", IsNoPlayerIcon),
			new LuaMethod("IsOppo", IsOppo),
			new LuaMethod("IsPH", IsPH),
			new LuaMethod("EAGameCreateRole", EAGameCreateRole),
			new LuaMethod("GetLoginPushPopConfig", GetLoginPushPopConfig),
			new LuaMethod("LoadLoginPushPopTexture", LoadLoginPushPopTexture),
			new LuaMethod("GetPrivilegeValue", GetPrivilegeValue),
			new LuaMethod("GetShowLuaDatas", GetShowLuaDatas),
			new LuaMethod("GetHeadIconGoods", GetHeadIconGoods),
			new LuaMethod("GetPlayerIconGoods", GetPlayerIconGoods),
			new LuaMethod("GetHeadRoleQualityByPath", GetHeadRoleQualityByPath),
			new LuaMethod("SetRoleGradeTags", SetRoleGradeTags),
			new LuaMethod("GetRoleTaskConfig", GetRoleTaskConfig),
			new LuaMethod("GetRoleGradeConfig", GetRoleGradeConfig),
			new LuaMethod("GetExperienceCardData", GetExperienceCardData),
			new LuaMethod("Add3DTouchAction", Add3DTouchAction),
			new LuaMethod("GetRoleShopData", GetRoleShopData),
			new LuaMethod("GetRoleDataByLeagueType", GetRoleDataByLeagueType),
			new LuaMethod("GetRoleShowWinTimes", GetRoleShowWinTimes),
			new LuaMethod("GetRoleShowRaceTimes", GetRoleShowRaceTimes),
			new LuaMethod("TryTriggerAppCmt", TryTriggerAppCmt),
			new LuaMethod("GotoGooglePlay", GotoGooglePlay),
			new LuaMethod("SaveAppCmtState", SaveAppCmtState),
			new LuaMethod("SetClickOKCallback", SetClickOKCallback),
			new LuaMethod("GetSilentInfo", GetSilentInfo),
			new LuaMethod("ResetSilent", ResetSilent),
			new LuaMethod("GetFirstBoxWin", GetFirstBoxWin),
			new LuaMethod("GetFirstWinEffect", GetFirstWinEffect),
			new LuaMethod("IsAndroid", IsAndroid),
			new LuaMethod("GetConfigDataLuaTable", GetConfigDataLuaTable),
			new LuaMethod("GetConfigDataString", GetConfigDataString),
			new LuaMethod("GetConfigDataInt32", GetConfigDataInt32),
			new LuaMethod("GetConfigDataUInt32", GetConfigDataUInt32),
			new LuaMethod("GetConfigDataIEnumerable", GetConfigDataIEnumerable),
			new LuaMethod("GetConfigDataIList", GetConfigDataIList),
			new LuaMethod("GetConfigDataIDictionary", GetConfigDataIDictionary),
			new LuaMethod("SetMicEnable", SetMicEnable),
			new LuaMethod("SetSpeakerEnable", SetSpeakerEnable),
			new LuaMethod("JoinVoiceRoom", JoinVoiceRoom),
			new LuaMethod("QuitVoiceRoom", QuitVoiceRoom),
			new LuaMethod("Init", Init),
			new LuaMethod("JoinRoomByCachedName", JoinRoomByCachedName),
			new LuaMethod("GetVoiceRoomId", GetVoiceRoomId),
			new LuaMethod("RegistOnGameSystemSateChange", RegistOnGameSystemSateChange),
			new LuaMethod("UnRegistOnGameSystemSateChange", UnRegistOnGameSystemSateChange),
			new LuaMethod("SharePic", SharePic),
			new LuaMethod("ShareFbLink", ShareFbLink),
			new LuaMethod("InviteFbFriends", InviteFbFriends),
			new LuaMethod("ShareAF", ShareAF),
			new LuaMethod("AddShareResultHandle", AddShareResultHandle),
			new LuaMethod("RemoveShareResultHandle", RemoveShareResultHandle),
			new LuaMethod("isFirstPurcher", isFirstPurcher),
			new LuaMethod("SetFirstPurcher", SetFirstPurcher),
			new LuaMethod("GetNewSeasonStatsInfo", GetNewSeasonStatsInfo),
			new LuaMethod("TriggerObjectTranslatorClear", TriggerObjectTranslatorClear),
			new LuaMethod("GameSirState", GameSirState),
			new LuaMethod("GameSirIsGCMConnected", GameSirIsGCMConnected),
			new LuaMethod("GamesirAutoConnectToGCM", GamesirAutoConnectToGCM),
			new LuaMethod("GamesirDisconnectedGCM", GamesirDisconnectedGCM),
			new LuaMethod("GamesirAutoConnectToHID", GamesirAutoConnectToHID),
			new LuaMethod("GamesirDisconnectedHID", GamesirDisconnectedHID),
			new LuaMethod("GamesirAutoConnectToSpp", GamesirAutoConnectToSpp),
			new LuaMethod("GamesirDisconnectedSpp", GamesirDisconnectedSpp),
			new LuaMethod("RegistOnSyncCloudVoiceStateData", RegistOnSyncCloudVoiceStateData),
			new LuaMethod("GetCloudVoiceStates", GetCloudVoiceStates),
			new LuaMethod("ClearAllDelegationProxy", ClearAllDelegationProxy),
			new LuaMethod("GetAdsInfo", GetAdsInfo),
			new LuaMethod("GetLimitBoxInfo", GetLimitBoxInfo),
			new LuaMethod("SetLimitBoxInfo", SetLimitBoxInfo),
			new LuaMethod("GetSnatchTreasureByType", GetSnatchTreasureByType),
			new LuaMethod("ParseAttrTable", ParseAttrTable),
			new LuaMethod("GetRoleAttrs", GetRoleAttrs),
			new LuaMethod("GetHedgingsLevel", GetHedgingsLevel),
			new LuaMethod("GetSkillSlotConfig", GetSkillSlotConfig),
			new LuaMethod("GetSlotUnlockLevel", GetSlotUnlockLevel),
			new LuaMethod("GetBadgeLevelConfig", GetBadgeLevelConfig),
			new LuaMethod("GetBadgeGroup", GetBadgeGroup),
			new LuaMethod("GetOrginMatchType", GetOrginMatchType),
			new LuaMethod("GetCreditDataByScore", GetCreditDataByScore),
			new LuaMethod("GetCreditAwardDataByLevel", GetCreditAwardDataByLevel),
			new LuaMethod("GetCreditAddDataByIndex", GetCreditAddDataByIndex),
			new LuaMethod("SendWatchGameExit", SendWatchGameExit),
			new LuaMethod("ConnectFDGamepad", ConnectFDGamepad),
			new LuaMethod("DisconnectFDGamepad", DisconnectFDGamepad),
			new LuaMethod("RigistFDOnConnect", RigistFDOnConnect),
			new LuaMethod("UnRigistFDOnConnect", UnRigistFDOnConnect),
			new LuaMethod("CheckSpecialActivityData", CheckSpecialActivityData),
			new LuaMethod("GetSpecialActivityDataByID", GetSpecialActivityDataByID),
			new LuaMethod("CheckSpecialActivityShow", CheckSpecialActivityShow),
			new LuaMethod("CheckSpecialActivityStart", CheckSpecialActivityStart),
			new LuaMethod("GetSpecialActivityGoalData", GetSpecialActivityGoalData),
			new LuaMethod("GetReturnTaskItem", GetReturnTaskItem),
			new LuaMethod("GetSpecialActivityConsumeData", GetSpecialActivityConsumeData),
			new LuaMethod("GetSpecialActivityRankData", GetSpecialActivityRankData),
			new LuaMethod("GetFashionItemByID", GetFashionItemByID),
			new LuaMethod("GetGradeCupMatch", GetGradeCupMatch),
			new LuaMethod("GetGradeCupGradeByID", GetGradeCupGradeByID),
			new LuaMethod("GetGradeCupGrade", GetGradeCupGrade),
			new LuaMethod("GetGradeCupFitGradeID", GetGradeCupFitGradeID),
			new LuaMethod("GetGradeCupGradeDic", GetGradeCupGradeDic),
			new LuaMethod("GetGradeCupBetDic", GetGradeCupBetDic),
			new LuaMethod("SetReturnTaskItem", SetReturnTaskItem),
			new LuaMethod("GetFlashSaleStoreInfo", GetFlashSaleStoreInfo),
			new LuaMethod("GetQualifyingNewerYearClosing", GetQualifyingNewerYearClosing),
			new LuaMethod("SetQualifyingNewerYearClosing", SetQualifyingNewerYearClosing),
			new LuaMethod("GetDrillAddClass", GetDrillAddClass),
			new LuaMethod("GetDrillClassMax", GetDrillClassMax),
			new LuaMethod("GetVoteExtend", GetVoteExtend),
			new LuaMethod("GetWheelSelectionData", GetWheelSelectionData),
			new LuaMethod("StartRecording", StartRecording),
			new LuaMethod("StopRecording", StopRecording),
			new LuaMethod("EnterLive", EnterLive),
			new LuaMethod("IsLive", IsLive),
			new LuaMethod("SetDanmakuEnabled", SetDanmakuEnabled),
			new LuaMethod("GetLimitBoxConfigInfo", GetLimitBoxConfigInfo),
			new LuaMethod("GetSkillslot", GetSkillslot),
			new LuaMethod("SetNewIconHead", SetNewIconHead),
			new LuaMethod("GetNewIconHead", GetNewIconHead),
			new LuaMethod("GetTrialStoreConfig", GetTrialStoreConfig),
			new LuaMethod("GetHaulbackInfoTable", GetHaulbackInfoTable),
			new LuaMethod("GetHaulbackCur", GetHaulbackCur),
			new LuaMethod("AddInUnbinds", AddInUnbinds),
			new LuaMethod("RemoveUnbinds", RemoveUnbinds),
			new LuaMethod("GetInUnbinds", GetInUnbinds),
			new LuaMethod("GetMasterInfo", GetMasterInfo),
			new LuaMethod("SetCode", SetCode),
			new LuaMethod("GetCode", GetCode),
			new LuaMethod("GetMyCode", GetMyCode),
			new LuaMethod("GetMyTaskInfoTable", GetMyTaskInfoTable),
			new LuaMethod("SetTaskHandlerAction", SetTaskHandlerAction),
			new LuaMethod("SetBindedHandlerAction", SetBindedHandlerAction),
			new LuaMethod("SetUnbindersTimeOutAction", SetUnbindersTimeOutAction),
			new LuaMethod("SetUpdateChildren", SetUpdateChildren),
			new LuaMethod("GetMyChildrenTaskTable", GetMyChildrenTaskTable),
			new LuaMethod("SetMyChildrenTaskByTaskId", SetMyChildrenTaskByTaskId),
			new LuaMethod("GetReturnBackActivityConfig", GetReturnBackActivityConfig),
			new LuaMethod("New", _CreateLuaHelper),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter wrapper with a setter wrapper. A null setter, as for
		// isJoinedVoice, IsSanBoxPay and IsFDPadConnect, means this binding offers Lua no way to
		// assign that field.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("MatchSceneEffectEnable", get_MatchSceneEffectEnable, set_MatchSceneEffectEnable),
			new LuaField("MatchPlayerEffectEnable", get_MatchPlayerEffectEnable, set_MatchPlayerEffectEnable),
			new LuaField("MatchAllNameEnable", get_MatchAllNameEnable, set_MatchAllNameEnable),
			new LuaField("isJoinedVoice", get_isJoinedVoice, null),
			new LuaField("GameState", get_GameState, set_GameState),
			new LuaField("IsSanBoxPay", get_IsSanBoxPay, null),
			new LuaField("IsFDPadConnect", get_IsFDPadConnect, null),
		};

		// Publishes both tables under the name LuaHelper, tied to typeof(LuaHelper); a wrapper not
		// listed in regs or fields cannot be reached from Lua even though it exists here.
		LuaScriptMgr.RegisterLib(L, "LuaHelper", typeof(LuaHelper), regs, fields, null);
	}

	/// <summary>
	/// Registered as New. LuaHelper is exposed only through static members, so a Lua attempt to
	/// construct one raises a Lua error with this message instead of producing an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaHelper(IntPtr L)
	{
		LuaDLL.luaL_error(L, "LuaHelper class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType, giving Lua the System.Type of LuaHelper; returning 1 tells Lua
	/// that one value is left on the stack as the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field getters ignore whatever Lua passed and push the current static value; the return value
	/// 1 is the number of results Lua receives.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MatchSceneEffectEnable(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.MatchSceneEffectEnable);
		return 1;
	}

	/// <summary>
	/// Same getter pattern; the bool is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MatchPlayerEffectEnable(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.MatchPlayerEffectEnable);
		return 1;
	}

	/// <summary>
	/// Same getter pattern for the name-display flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MatchAllNameEnable(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.MatchAllNameEnable);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua: the fields table gives this getter no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isJoinedVoice(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.isJoinedVoice);
		return 1;
	}

	/// <summary>
	/// GameState is an int on the C# side, so Lua reads it as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameState(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.GameState);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua, like isJoinedVoice.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSanBoxPay(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.IsSanBoxPay);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua; the value is whatever LuaHelper currently holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFDPadConnect(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaHelper.IsFDPadConnect);
		return 1;
	}

	/// <summary>
	/// Setters read the new value from stack index 3 because a field assignment arrives as table,
	/// key, value; indexes 1 and 2 hold the table and the field name. Nothing is pushed, so the
	/// wrapper returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MatchSceneEffectEnable(IntPtr L)
	{
		LuaHelper.MatchSceneEffectEnable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Same setter pattern: value at index 3, read as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MatchPlayerEffectEnable(IntPtr L)
	{
		LuaHelper.MatchPlayerEffectEnable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// Same setter pattern as the other two flags.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MatchAllNameEnable(IntPtr L)
	{
		LuaHelper.MatchAllNameEnable = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// The Lua number is cast to int, which truncates toward zero: 2.9 becomes 2 and -1.5 becomes
	/// -1, so fractional states never reach LuaHelper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameState(IntPtr L)
	{
		LuaHelper.GameState = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// One string key in, one string out; the count check runs before the argument is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProtoText(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string key = LuaScriptMgr.GetLuaString(L, 1);
		string o = LuaHelper.GetProtoText(key);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Zero-argument action: after the count check the call is forwarded, and returning 0 means the
	/// Lua call yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseBundle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.ReleaseBundle();
		return 0;
	}

	/// <summary>
	/// In Register the method group GetType resolves to this wrapper because only this overload
	/// matches the LuaCSFunction signature; object.GetType takes no parameters. The wrapper turns a
	/// class name string into a Type and pushes it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string classname = LuaScriptMgr.GetLuaString(L, 1);
		Type o = LuaHelper.GetType(classname);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Argument 1 must be a GameObject, fetched through GetUnityObject with the expected type;
	/// argument 2 names the component type as a string rather than passing a Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentInChildren(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string type = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component o = LuaHelper.GetComponentInChildren(obj, type);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same arguments as GetComponentInChildren: a GameObject and a component type name string; one
	/// Component is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string type = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component o = LuaHelper.GetComponent(obj, type);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments and no results; only the count check guards the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AppointMatchOverTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.AppointMatchOverTips();
		return 0;
	}

	/// <summary>
	/// The Component[] result goes through PushArray, the array-specific push, rather than the
	/// plain Push used for single objects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetComponentsInChildren(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		string type = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Component[] o = LuaHelper.GetComponentsInChildren(obj, type);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// One GameObject in; the Transform[] returned by LuaHelper is pushed with PushArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllChild(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		UnityEngine.Transform[] o = LuaHelper.GetAllChild(gameObj);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Lua numbers are doubles, so the recharge type is cast to uint, dropping any fraction: 3.0
	/// and 3.7 both give 3. Values below 0 or above 4294967295 have no defined uint result in
	/// unchecked code, so callers must stay within that range.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PayLimit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint rechargeType = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.PayLimit(rechargeType);
		return 0;
	}

	/// <summary>
	/// Pushes a LuaTable built by LuaHelper; no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRechargeLimitTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetRechargeLimitTable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same as GetRechargeLimitTable but filtered by a numeric type cast to uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRechargeLimitTableByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint type = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetRechargeLimitTableByType(type);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The level is cast to int and the money value to uint, so the level may be negative while the
	/// money value must not be; 12.5 money arrives as 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateRechargeLimitData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int vipLev = (int)LuaScriptMgr.GetNumber(L, 1);
		uint money = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.UpdateRechargeLimitData(vipLev, money);
		return 0;
	}

	/// <summary>
	/// Same argument shape as UpdateRechargeLimitData: an int level followed by a uint time value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateRechargeTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int vipLev = (int)LuaScriptMgr.GetNumber(L, 1);
		uint time = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.UpdateRechargeTime(vipLev, time);
		return 0;
	}

	/// <summary>
	/// Turns a Lua function into a System.Action created by LuaHelper and pushes that delegate
	/// back, so Lua can hand it to C# APIs that expect an Action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Action(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		System.Action o = LuaHelper.Action(func);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as Action, but the EventDelegate result is pushed with PushObject instead of
	/// Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEventDelegate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		EventDelegate o = LuaHelper.GetEventDelegate(func);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes an EventDelegate.Callback that LuaHelper builds around the given Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Callback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		EventDelegate.Callback o = LuaHelper.Callback(func);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Argument 1 is read with GetStringBuffer rather than GetLuaString, and the Lua function in
	/// argument 2 is forwarded as a LuaFunction without a C# closure; nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCallLuaFunc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaStringBuffer strBuffer = LuaScriptMgr.GetStringBuffer(L, 1);
		LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 2);
		LuaHelper.OnCallLuaFunc(strBuffer, luafunc);
		return 0;
	}

	/// <summary>
	/// Delegate factory: a Lua function in, a UIEventListener.BoolDelegate out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BoolDelegate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		UIEventListener.BoolDelegate o = LuaHelper.BoolDelegate(func);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Delegate factory for UIEventListener.VoidDelegate, same steps as BoolDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VoidDelegate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		UIEventListener.VoidDelegate o = LuaHelper.VoidDelegate(func);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Delegate factory for UIEventListener.VectorDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VectorDelegate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		UIEventListener.VectorDelegate o = LuaHelper.VectorDelegate(func);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes a comparison delegate for BetterList of Transform built from the Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BetterListCB(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		BetterList<UnityEngine.Transform>.CompareFunc o = LuaHelper.BetterListCB(func);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The message id is cast from a Lua number to uint and the payload in argument 2 is read as a
	/// LuaStringBuffer; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendPlatMsgFromLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint msgId = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaStringBuffer strBuffer = LuaScriptMgr.GetStringBuffer(L, 2);
		LuaHelper.SendPlatMsgFromLua(msgId, strBuffer);
		return 0;
	}

	/// <summary>
	/// Same arguments as SendPlatMsgFromLua, forwarded to the game-side send instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendGameMsgFromLua(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint msgId = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaStringBuffer strBuffer = LuaScriptMgr.GetStringBuffer(L, 2);
		LuaHelper.SendGameMsgFromLua(msgId, strBuffer);
		return 0;
	}

	/// <summary>
	/// Three arguments in a fixed order: numeric id, Lua function, class name string. The
	/// unregister wrapper takes only the id and class name, without the function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterPlatMsgHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		uint msgId = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
		string className = LuaScriptMgr.GetLuaString(L, 3);
		LuaHelper.RegisterPlatMsgHandler(msgId, func, className);
		return 0;
	}

	/// <summary>
	/// Takes the same msgId and className pair that RegisterPlatMsgHandler received.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegisterPlatMsgHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint msgId = (uint)LuaScriptMgr.GetNumber(L, 1);
		string className = LuaScriptMgr.GetLuaString(L, 2);
		LuaHelper.UnRegisterPlatMsgHandler(msgId, className);
		return 0;
	}

	/// <summary>
	/// Game-side counterpart of RegisterPlatMsgHandler with identical argument order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterGameMsgHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		uint msgId = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
		string className = LuaScriptMgr.GetLuaString(L, 3);
		LuaHelper.RegisterGameMsgHandler(msgId, func, className);
		return 0;
	}

	/// <summary>
	/// Game-side counterpart of UnRegisterPlatMsgHandler: id then class name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegisterGameMsgHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint msgId = (uint)LuaScriptMgr.GetNumber(L, 1);
		string className = LuaScriptMgr.GetLuaString(L, 2);
		LuaHelper.UnRegisterGameMsgHandler(msgId, className);
		return 0;
	}

	/// <summary>
	/// Unlike OnCallLuaFunc, argument 1 is read as a plain string here, not a LuaStringBuffer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnJsonCallFunc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string strBuffer = LuaScriptMgr.GetLuaString(L, 1);
		LuaFunction luafunc = LuaScriptMgr.GetLuaFunction(L, 2);
		LuaHelper.OnJsonCallFunc(strBuffer, luafunc);
		return 0;
	}

	/// <summary>
	/// Accepts either a Lua function or an existing System.Action. When argument 1 is not a
	/// function it is fetched as a .NET object and cast; when it is, a new closure calls the Lua
	/// function with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAdsRefresh(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 1);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			// The closure captures func, so the LuaFunction stays referenced for as long as
			// LuaHelper keeps this Action.
			arg0 = () =>
			{
				func.Call();
			};
		}

		LuaHelper.SetAdsRefresh(arg0);
		return 0;
	}

	/// <summary>
	/// Single numeric id cast to uint; nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint msgId = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.PlayAds(msgId);
		return 0;
	}

	/// <summary>
	/// No arguments; the string from LuaHelper is pushed as the one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ServerCloseTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = LuaHelper.ServerCloseTips();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes a boolean, so Lua receives true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNoPlayerIcon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.IsNoPlayerIcon();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same boolean pattern as IsNoPlayerIcon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOppo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.IsOppo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same boolean pattern; no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPH(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.IsPH();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments, no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EAGameCreateRole(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.EAGameCreateRole();
		return 0;
	}

	/// <summary>
	/// A uint id in and a LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLoginPushPopConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint id = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetLoginPushPopConfig(id);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The callback receives one Texture. A Lua function is wrapped in a closure; any other
	/// argument must already be an Action of Texture and is cast after GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLoginPushPopTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint id = (uint)LuaScriptMgr.GetNumber(L, 1);
		System.Action<UnityEngine.Texture> arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (System.Action<UnityEngine.Texture>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<UnityEngine.Texture>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = (param0) =>
			{
				// The value from BeginPCall is passed to both PCall and EndPCall, so these three
				// calls go together around each invocation; the 1 given to PCall matches the
				// single texture pushed.
				int top = func.BeginPCall();
				// The closure pushes onto the stack handle captured from this wrapper call, since
				// the delegate itself carries no handle when LuaHelper later invokes it.
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		LuaHelper.LoadLoginPushPopTexture(id, arg1);
		return 0;
	}

	/// <summary>
	/// Argument 1 is a proto config object fetched with GetNetObject and cast; the next two Lua
	/// numbers are truncated to int. One uint is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPrivilegeValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		telnorix.proto.msg.OperatingActivityConfig activity = (telnorix.proto.msg.OperatingActivityConfig)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.OperatingActivityConfig));
		int type = (int)LuaScriptMgr.GetNumber(L, 2);
		int fitRoleTaskCount = (int)LuaScriptMgr.GetNumber(L, 3);
		uint o = LuaHelper.GetPrivilegeValue(activity, type, fitRoleTaskCount);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShowLuaDatas(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetShowLuaDatas();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// uint goods id in, LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeadIconGoods(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint goodID = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetHeadIconGoods(goodID);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as GetHeadIconGoods.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerIconGoods(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint goodID = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetPlayerIconGoods(goodID);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// A path string in, a uint quality value pushed back as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeadRoleQualityByPath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string path = LuaScriptMgr.GetLuaString(L, 1);
		uint o = LuaHelper.GetHeadRoleQualityByPath(path);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Argument 2 is taken as a LuaTable and forwarded unchanged with the uint id; nothing is
	/// returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRoleGradeTags(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint avatarID = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable gradeTable = LuaScriptMgr.GetLuaTable(L, 2);
		LuaHelper.SetRoleGradeTags(avatarID, gradeTable);
		return 0;
	}

	/// <summary>
	/// uint task id in, LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleTaskConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint taskID = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetRoleTaskConfig(taskID);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The required value is cast to uint before lookup; one table is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleGradeConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint require = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetRoleGradeConfig(require);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The day count is cast to uint, so 7.9 arrives as 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExperienceCardData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint day = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetExperienceCardData(day);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same dual path as SetAdsRefresh, applied to argument 2, with a GameObject in argument 1 read
	/// through GetUnityObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add3DTouchAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject go = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		System.Action arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = () =>
			{
				func.Call();
			};
		}

		LuaHelper.Add3DTouchAction(go, arg1);
		return 0;
	}

	/// <summary>
	/// uint item id in, LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleShopData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint itemID = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetRoleShopData(itemID);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The league type is read through GetNetObject and cast to the enum, not through GetNumber as
	/// the avatar id is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleDataByLeagueType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint avatarID = (uint)LuaScriptMgr.GetNumber(L, 1);
		telnorix.proto.msg.LeagueType leagueType = (telnorix.proto.msg.LeagueType)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.LeagueType));
		LuaTable o = LuaHelper.GetRoleDataByLeagueType(avatarID, leagueType);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// uint asset id in, uint count out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleShowWinTimes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint assetId = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint o = LuaHelper.GetRoleShowWinTimes(assetId);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as GetRoleShowWinTimes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleShowRaceTimes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint assetId = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint o = LuaHelper.GetRoleShowRaceTimes(assetId);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two uint arguments in order; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryTriggerAppCmt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint cmtID = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint showType = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.TryTriggerAppCmt(cmtID, showType);
		return 0;
	}

	/// <summary>
	/// Passes the single string argument on as the url; nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GotoGooglePlay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string url = LuaScriptMgr.GetLuaString(L, 1);
		LuaHelper.GotoGooglePlay(url);
		return 0;
	}

	/// <summary>
	/// No arguments and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveAppCmtState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.SaveAppCmtState();
		return 0;
	}

	/// <summary>
	/// Same dual path as Add3DTouchAction: a GameObject first, then a Lua function or an existing
	/// Action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetClickOKCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		System.Action arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg1 = () =>
			{
				func.Call();
			};
		}

		LuaHelper.SetClickOKCallback(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSilentInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetSilentInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The time value is cast to uint; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetSilent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint time = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.ResetSilent(time);
		return 0;
	}

	/// <summary>
	/// uint box id in, LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFirstBoxWin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint boxId = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetFirstBoxWin(boxId);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two uint item ids in that order; one table pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFirstWinEffect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint item1id = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint item2id = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaTable o = LuaHelper.GetFirstWinEffect(item1id, item2id);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes a boolean; no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAndroid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.IsAndroid();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The GetConfigData wrappers all take the same three arguments, a type full name string, a key
	/// field name string and a key table, and differ only in the C# return type, which decides what
	/// Lua receives.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataLuaTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string typeFullName = LuaScriptMgr.GetLuaString(L, 1);
		string keyField = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable key = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable o = LuaHelper.GetConfigDataLuaTable(typeFullName, keyField, key);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same three arguments; the result is pushed as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string typeFullName = LuaScriptMgr.GetLuaString(L, 1);
		string keyField = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable key = LuaScriptMgr.GetLuaTable(L, 3);
		string o = LuaHelper.GetConfigDataString(typeFullName, keyField, key);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same three arguments; the int result reaches Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataInt32(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string typeFullName = LuaScriptMgr.GetLuaString(L, 1);
		string keyField = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable key = LuaScriptMgr.GetLuaTable(L, 3);
		int o = LuaHelper.GetConfigDataInt32(typeFullName, keyField, key);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same three arguments; the uint result reaches Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataUInt32(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string typeFullName = LuaScriptMgr.GetLuaString(L, 1);
		string keyField = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable key = LuaScriptMgr.GetLuaTable(L, 3);
		uint o = LuaHelper.GetConfigDataUInt32(typeFullName, keyField, key);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same three arguments; the enumerable result comes back already shaped as a LuaTable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIEnumerable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string typeFullName = LuaScriptMgr.GetLuaString(L, 1);
		string keyField = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable key = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable o = LuaHelper.GetConfigDataIEnumerable(typeFullName, keyField, key);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same three arguments; list result returned as a LuaTable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string typeFullName = LuaScriptMgr.GetLuaString(L, 1);
		string keyField = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable key = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable o = LuaHelper.GetConfigDataIList(typeFullName, keyField, key);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same three arguments; dictionary result returned as a LuaTable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIDictionary(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string typeFullName = LuaScriptMgr.GetLuaString(L, 1);
		string keyField = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable key = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable o = LuaHelper.GetConfigDataIDictionary(typeFullName, keyField, key);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Single boolean argument forwarded; nothing returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMicEnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool b = LuaScriptMgr.GetBoolean(L, 1);
		LuaHelper.SetMicEnable(b);
		return 0;
	}

	/// <summary>
	/// Same shape as SetMicEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpeakerEnable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool b = LuaScriptMgr.GetBoolean(L, 1);
		LuaHelper.SetSpeakerEnable(b);
		return 0;
	}

	/// <summary>
	/// Overloads are chosen here by hand: with exactly one argument, a table selects the LuaTable
	/// overload and a string selects the string overload, and the table test runs first. Each
	/// success branch pushes the int result and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinVoiceRoom(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(LuaTable)))
		{
			LuaTable option = LuaScriptMgr.ToLuaTable(L, 1);
			int o = LuaHelper.JoinVoiceRoom(option);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			string roomId = LuaScriptMgr.GetString(L, 1);
			int o = LuaHelper.JoinVoiceRoom(roomId);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Reached for zero or several arguments, or for one argument that passes neither type
			// check; the message names the method so the Lua error is traceable.
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaHelper.JoinVoiceRoom");
		}

		// Only the error branch gets here, and it leaves no result.
		return 0;
	}

	/// <summary>
	/// No arguments; the int result is pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuitVoiceRoom(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = LuaHelper.QuitVoiceRoom();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// A string key and a boolean flag, in that order; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string appKey = LuaScriptMgr.GetLuaString(L, 1);
		bool useReliableUdp = LuaScriptMgr.GetBoolean(L, 2);
		LuaHelper.Init(appKey, useReliableUdp);
		return 0;
	}

	/// <summary>
	/// One name string forwarded; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinRoomByCachedName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string name = LuaScriptMgr.GetLuaString(L, 1);
		LuaHelper.JoinRoomByCachedName(name);
		return 0;
	}

	/// <summary>
	/// Four arguments: a string, a boolean, and two enum values read through GetNetObject and cast;
	/// one string is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVoiceRoomId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		string id = LuaScriptMgr.GetLuaString(L, 1);
		bool bFree = LuaScriptMgr.GetBoolean(L, 2);
		telnorix.proto.msg.LeagueType league = (telnorix.proto.msg.LeagueType)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.LeagueType));
		telnorix.proto.msg.MatchType match = (telnorix.proto.msg.MatchType)LuaScriptMgr.GetNetObject(L, 4, typeof(telnorix.proto.msg.MatchType));
		string o = LuaHelper.GetVoiceRoomId(id, bFree, league, match);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the delegate LuaHelper creates for the callback. Lua should keep it, because passing
	/// that object back to UnRegistOnGameSystemSateChange takes the non-function branch and hands
	/// the same delegate to LuaHelper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistOnGameSystemSateChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction callback = LuaScriptMgr.GetLuaFunction(L, 1);
		System.Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate> o = LuaHelper.RegistOnGameSystemSateChange(callback);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// When argument 1 is a Lua function, a new closure is built here; a new closure is a different
	/// object from any delegate created earlier, so it does not compare equal to the one returned
	/// at registration.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegistOnGameSystemSateChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 1);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			arg0 = (param0, param1) =>
			{
				// Both state values are pushed in order, old argument first, before PCall is told
				// there are 2 arguments.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		LuaHelper.UnRegistOnGameSystemSateChange(arg0);
		return 0;
	}

	/// <summary>
	/// Argument 1 must be a Texture2D, checked through GetUnityObject; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SharePic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.Texture2D tex = (UnityEngine.Texture2D)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Texture2D));
		LuaHelper.SharePic(tex);
		return 0;
	}

	/// <summary>
	/// No arguments and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareFbLink(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.ShareFbLink();
		return 0;
	}

	/// <summary>
	/// No arguments and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InviteFbFriends(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.InviteFbFriends();
		return 0;
	}

	/// <summary>
	/// One message string forwarded; nothing pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareAF(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string msg = LuaScriptMgr.GetLuaString(L, 1);
		LuaHelper.ShareAF(msg);
		return 0;
	}

	/// <summary>
	/// Same dual path as SetAdsRefresh: a Lua function becomes a no-argument closure, anything else
	/// must already be a System.Action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddShareResultHandle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 1);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			arg0 = () =>
			{
				func.Call();
			};
		}

		LuaHelper.AddShareResultHandle(arg0);
		return 0;
	}

	/// <summary>
	/// Takes no handler argument; the wrapper only checks the count and forwards the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveShareResultHandle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.RemoveShareResultHandle();
		return 0;
	}

	/// <summary>
	/// Pushes a boolean; no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isFirstPurcher(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.isFirstPurcher();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The level is truncated to int before forwarding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFirstPurcher(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int lev = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.SetFirstPurcher(lev);
		return 0;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNewSeasonStatsInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetNewSeasonStatsInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TriggerObjectTranslatorClear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.TriggerObjectTranslatorClear();
		return 0;
	}

	/// <summary>
	/// The int state is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameSirState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = LuaHelper.GameSirState();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes a boolean; no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameSirIsGCMConnected(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.GameSirIsGCMConnected();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// This and the five controller connect and disconnect wrappers after it take no arguments and
	/// push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirAutoConnectToGCM(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirAutoConnectToGCM();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirDisconnectedGCM(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirDisconnectedGCM();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirAutoConnectToHID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirAutoConnectToHID();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirDisconnectedHID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirDisconnectedHID();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirAutoConnectToSpp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirAutoConnectToSpp();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GamesirDisconnectedSpp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GamesirDisconnectedSpp();
		return 0;
	}

	/// <summary>
	/// The LuaFunction goes straight to LuaHelper without a C# closure, unlike the dual-path
	/// wrappers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistOnSyncCloudVoiceStateData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction cb = LuaScriptMgr.GetLuaFunction(L, 1);
		LuaHelper.RegistOnSyncCloudVoiceStateData(cb);
		return 0;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCloudVoiceStates(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetCloudVoiceStates();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAllDelegationProxy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.ClearAllDelegationProxy();
		return 0;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAdsInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetAdsInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The type is cast to int here, while GetSnatchTreasureByType casts its type to uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLimitBoxInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int type = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetLimitBoxInfo(type);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Three numbers: type as int, item id and count as uint; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLimitBoxInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int type = (int)LuaScriptMgr.GetNumber(L, 1);
		uint itemid = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint count = (uint)LuaScriptMgr.GetNumber(L, 3);
		LuaHelper.SetLimitBoxInfo(type, itemid, count);
		return 0;
	}

	/// <summary>
	/// uint type in, LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSnatchTreasureByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint type = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetSnatchTreasureByType(type);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// A single string is parsed by LuaHelper and the resulting table pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseAttrTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string attrTableStr = LuaScriptMgr.GetLuaString(L, 1);
		LuaTable o = LuaHelper.ParseAttrTable(attrTableStr);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two proto objects via GetNetObject and a uint; the AttrData result is pushed with PushObject
	/// rather than Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoleAttrs(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		telnorix.proto.msg.RoleInfo role = (telnorix.proto.msg.RoleInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.RoleInfo));
		telnorix.proto.msg.BadgeBook book = (telnorix.proto.msg.BadgeBook)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.BadgeBook));
		uint ingameType = (uint)LuaScriptMgr.GetNumber(L, 3);
		AttrData o = LuaHelper.GetRoleAttrs(role, book, ingameType);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Same three arguments as GetRoleAttrs; the Dictionary of uint to uint is also pushed with
	/// PushObject, so Lua does not receive a LuaTable here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHedgingsLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		telnorix.proto.msg.RoleInfo role = (telnorix.proto.msg.RoleInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.RoleInfo));
		telnorix.proto.msg.BadgeBook book = (telnorix.proto.msg.BadgeBook)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.BadgeBook));
		uint ingameType = (uint)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.Dictionary<uint, uint> o = LuaHelper.GetHedgingsLevel(role, book, ingameType);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillSlotConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetSkillSlotConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// uint slot id in, uint level out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSlotUnlockLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint id = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint o = LuaHelper.GetSlotUnlockLevel(id);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBadgeLevelConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetBadgeLevelConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBadgeGroup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetBadgeGroup();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Maps between the two MatchType enums from different namespaces: the argument is read as the
	/// core variant and the other one is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOrginMatchType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		telnorix.proto.msg.core.MatchType core_Type = (telnorix.proto.msg.core.MatchType)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.core.MatchType));
		telnorix.proto.msg.MatchType o = LuaHelper.GetOrginMatchType(core_Type);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The score is truncated to int, so 59.9 is looked up as 59.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCreditDataByScore(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int creditScore = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetCreditDataByScore(creditScore);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The level is truncated to int before lookup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCreditAwardDataByLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int lv = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetCreditAwardDataByLevel(lv);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The index is cast to uint before lookup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCreditAddDataByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint index = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetCreditAddDataByIndex(index);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendWatchGameExit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.SendWatchGameExit();
		return 0;
	}

	/// <summary>
	/// No arguments and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConnectFDGamepad(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.ConnectFDGamepad();
		return 0;
	}

	/// <summary>
	/// No arguments and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisconnectFDGamepad(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.DisconnectFDGamepad();
		return 0;
	}

	/// <summary>
	/// Like RegistOnGameSystemSateChange: the returned Action of bool is what Lua should keep for
	/// unregistering.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RigistFDOnConnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction callback = LuaScriptMgr.GetLuaFunction(L, 1);
		System.Action<bool> o = LuaHelper.RigistFDOnConnect(callback);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same dual path as UnRegistOnGameSystemSateChange, with a closure that pushes the single bool
	/// and tells PCall there is 1 argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRigistFDOnConnect(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action<bool> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 1);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action<bool>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action<bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		LuaHelper.UnRigistFDOnConnect(arg0);
		return 0;
	}

	/// <summary>
	/// No arguments; the uint result is pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckSpecialActivityData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		uint o = LuaHelper.CheckSpecialActivityData();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// uint index in, LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialActivityDataByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint SpActDataIndex = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetSpecialActivityDataByID(SpActDataIndex);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// uint id in, boolean out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckSpecialActivityShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint SpActShowID = (uint)LuaScriptMgr.GetNumber(L, 1);
		bool o = LuaHelper.CheckSpecialActivityShow(SpActShowID);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// uint config id in, boolean out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckSpecialActivityStart(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint SpActivityConfigId = (uint)LuaScriptMgr.GetNumber(L, 1);
		bool o = LuaHelper.CheckSpecialActivityStart(SpActivityConfigId);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialActivityGoalData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetSpecialActivityGoalData();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReturnTaskItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetReturnTaskItem();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialActivityConsumeData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetSpecialActivityConsumeData();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpecialActivityRankData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetSpecialActivityRankData();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// uint id in, LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFashionItemByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint ID = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetFashionItemByID(ID);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupMatch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetGradeCupMatch();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// uint id in, LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupGradeByID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint ID = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetGradeCupGradeByID(ID);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The score is cast to uint before lookup; one table pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupGrade(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint score = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetGradeCupGrade(score);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same score argument as GetGradeCupGrade, but a uint id is pushed instead of a table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupFitGradeID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint score = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint o = LuaHelper.GetGradeCupFitGradeID(score);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupGradeDic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetGradeCupGradeDic();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeCupBetDic(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetGradeCupBetDic();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two uint ids, main id then task id; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetReturnTaskItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint mainID = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint taskID = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.SetReturnTaskItem(mainID, taskID);
		return 0;
	}

	/// <summary>
	/// Nothing is pushed, so a Lua caller gets no values from this call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFlashSaleStoreInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.GetFlashSaleStoreInfo();
		return 0;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQualifyingNewerYearClosing(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetQualifyingNewerYearClosing();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One uint id forwarded; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetQualifyingNewerYearClosing(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint id = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.SetQualifyingNewerYearClosing(id);
		return 0;
	}

	/// <summary>
	/// uint main id in, LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDrillAddClass(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint mainID = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetDrillAddClass(mainID);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same argument as GetDrillAddClass; one table pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDrillClassMax(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint mainID = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetDrillClassMax(mainID);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two uint ids in that order; one table pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVoteExtend(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint MapId = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint votetypeId = (uint)LuaScriptMgr.GetNumber(L, 2);
		LuaTable o = LuaHelper.GetVoteExtend(MapId, votetypeId);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The league type is read through GetNetObject and cast, as in GetRoleDataByLeagueType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWheelSelectionData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		telnorix.proto.msg.LeagueType leaguetype = (telnorix.proto.msg.LeagueType)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.LeagueType));
		LuaTable o = LuaHelper.GetWheelSelectionData(leaguetype);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the boolean LuaHelper returns; no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartRecording(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.StartRecording();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as StartRecording.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopRecording(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.StopRecording();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnterLive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaHelper.EnterLive();
		return 0;
	}

	/// <summary>
	/// Pushes a boolean; no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = LuaHelper.IsLive();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Single boolean forwarded; nothing returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDanmakuEnabled(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool b = LuaScriptMgr.GetBoolean(L, 1);
		LuaHelper.SetDanmakuEnabled(b);
		return 0;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLimitBoxConfigInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetLimitBoxConfigInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// uint slot id in, LuaTable out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillslot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint slotid = (uint)LuaScriptMgr.GetNumber(L, 1);
		LuaTable o = LuaHelper.GetSkillslot(slotid);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The id is truncated to int; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNewIconHead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int id = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaHelper.SetNewIconHead(id);
		return 0;
	}

	/// <summary>
	/// No arguments; the int is pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNewIconHead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = LuaHelper.GetNewIconHead();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTrialStoreConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetTrialStoreConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHaulbackInfoTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetHaulbackInfoTable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; the int is pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHaulbackCur(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = LuaHelper.GetHaulbackCur();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// A string id then a number truncated to int; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddInUnbinds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string unionid = LuaScriptMgr.GetLuaString(L, 1);
		int type = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.AddInUnbinds(unionid, type);
		return 0;
	}

	/// <summary>
	/// One string id forwarded; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveUnbinds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string unionid = LuaScriptMgr.GetLuaString(L, 1);
		LuaHelper.RemoveUnbinds(unionid);
		return 0;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInUnbinds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetInUnbinds();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMasterInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetMasterInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One string forwarded; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string code = LuaScriptMgr.GetLuaString(L, 1);
		LuaHelper.SetCode(code);
		return 0;
	}

	/// <summary>
	/// No arguments; one string pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = LuaHelper.GetCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same shape as GetCode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMyCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = LuaHelper.GetMyCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMyTaskInfoTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetMyTaskInfoTable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Three arguments in a fixed order, a Lua function, a string key and a boolean flag; the
	/// function is forwarded as a LuaFunction without a closure.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTaskHandlerAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		string TableKey = LuaScriptMgr.GetLuaString(L, 2);
		bool bFunc1 = LuaScriptMgr.GetBoolean(L, 3);
		LuaHelper.SetTaskHandlerAction(func, TableKey, bFunc1);
		return 0;
	}

	/// <summary>
	/// Two arguments, a Lua function then a boolean flag; the same shape is used by the next two
	/// setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBindedHandlerAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		bool bFunc1 = LuaScriptMgr.GetBoolean(L, 2);
		LuaHelper.SetBindedHandlerAction(func, bFunc1);
		return 0;
	}

	/// <summary>
	/// Function then boolean, as in SetBindedHandlerAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUnbindersTimeOutAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		bool bFunc1 = LuaScriptMgr.GetBoolean(L, 2);
		LuaHelper.SetUnbindersTimeOutAction(func, bFunc1);
		return 0;
	}

	/// <summary>
	/// Function then boolean, as in SetBindedHandlerAction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUpdateChildren(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		bool bFunc1 = LuaScriptMgr.GetBoolean(L, 2);
		LuaHelper.SetUpdateChildren(func, bFunc1);
		return 0;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMyChildrenTaskTable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetMyChildrenTaskTable();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// A string key then a status number truncated to int; no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMyChildrenTaskByTaskId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string keyStr = LuaScriptMgr.GetLuaString(L, 1);
		int status = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaHelper.SetMyChildrenTaskByTaskId(keyStr, status);
		return 0;
	}

	/// <summary>
	/// No arguments; one LuaTable pushed as the only result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetReturnBackActivityConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaTable o = LuaHelper.GetReturnBackActivityConfig();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
