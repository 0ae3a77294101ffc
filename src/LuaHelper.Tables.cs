using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Ads;
using CloudVoice;
using GamePad;
using LuaInterface;
using Recording;
using SDKManager;
using Store;
using Touch;
using UnityEngine;

/// <summary>
/// LuaHelper's table getters and its services and devices (voice chat, game pads, recording and
/// live, ads, store, 3D touch).
/// A table getter reads the game's table through the config tables' loader (ConfigBase: one
/// Data/&lt;table&gt;.xml, a row per element, the row's fields as attributes) and gives the row or
/// rows its arguments select as a Lua table of the row's fields (numbers as numbers); nil, or an
/// empty array, when none is selected. A table that does not ship is an error.
/// </summary>
public static partial class LuaHelper
{
	// ---- Table getters ----

	public static LuaTable GetLoginPushPopConfig(uint id)
	{
		return Row("LoginPushPop", "id", id);
	}

	/// <summary>
	/// Loads the picture (its row's texture URL) of a login push pop and hands it to callback;
	/// null when the push pop or its picture is not there.
	/// </summary>
	public static void LoadLoginPushPopTexture(uint id, Action<Texture> callback)
	{
		Dictionary<string, string> row = First(Select("LoginPushPop", "id", id));
		Texture texture = null;
		if (row == null || !row.ContainsKey("texture"))
		{
			Debug.LogError("LuaHelper.LoadLoginPushPopTexture: no picture for push pop " + id);
		}
		else
		{
			using (WWW www = new WWW(row["texture"]))
			{
				if (www.error != null)
				{
					Debug.LogError("LuaHelper.LoadLoginPushPopTexture: " + www.error);
				}
				else
				{
					texture = www.texture;
				}
			}
		}
		if (callback != null)
		{
			callback(texture);
		}
	}

	public static LuaTable GetShowLuaDatas()
	{
		return ToLua(Rows("ShowLuaData"));
	}

	public static LuaTable GetHeadIconGoods(uint goodID)
	{
		return Row(CoreConst.DIR_XML_HEADICONCONFIG, "id", goodID);
	}

	public static LuaTable GetPlayerIconGoods(uint goodID)
	{
		return Row(CoreConst.DIR_XML_PLAYICONICONCONFIG, "id", goodID);
	}

	/// <summary>The quality of the head icon with that icon path; 0 when none has it.</summary>
	public static uint GetHeadRoleQualityByPath(string path)
	{
		return (uint)Number(CoreConst.DIR_XML_HEADICONCONFIG, First(Select(CoreConst.DIR_XML_HEADICONCONFIG, "icon", path)), "quality");
	}

	public static LuaTable GetRoleTaskConfig(uint taskID)
	{
		return Row("RoleTask", "id", taskID);
	}

	public static LuaTable GetRoleGradeConfig(uint require)
	{
		return Row("RoleGrade", "require", require);
	}

	public static LuaTable GetExperienceCardData(uint day)
	{
		return Row("ExperienceCard", "day", day);
	}

	public static LuaTable GetRoleShopData(uint itemID)
	{
		return Row("RoleShop", "item_id", itemID);
	}

	public static LuaTable GetFirstBoxWin(uint boxId)
	{
		return Row("FirstBoxWin", "box_id", boxId);
	}

	public static LuaTable GetFirstWinEffect(uint item1id, uint item2id)
	{
		return Row("FirstWinEffect", "item1_id,item2_id", item1id, item2id);
	}

	public static LuaTable GetSnatchTreasureByType(uint type)
	{
		return ToLua(Select("SnatchTreasure", "type", type));
	}

	public static LuaTable GetSkillSlotConfig()
	{
		return ToLua(Rows(CoreConst.DIR_XML_SKILL_SLOT));
	}

	/// <summary>The player level that unlocks the skill slot; 0 when there is no such slot.</summary>
	public static uint GetSlotUnlockLevel(uint id)
	{
		return (uint)Number(CoreConst.DIR_XML_SKILL_SLOT, First(Select(CoreConst.DIR_XML_SKILL_SLOT, "id", id)), "unlock_level");
	}

	public static LuaTable GetSkillslot(uint slotid)
	{
		return Row(CoreConst.DIR_XML_SKILL_SLOT, "id", slotid);
	}

	public static LuaTable GetBadgeLevelConfig()
	{
		return ToLua(Rows(CoreConst.DIR_XML_BADGE_LEVEL));
	}

	/// <summary>The badges by group: group to the array of its badges.</summary>
	public static LuaTable GetBadgeGroup()
	{
		return Index(CoreConst.DIR_XML_BADGE_ATTRIBUTE, "groupid", true);
	}

	/// <summary>The credit band (min_score to max_score) the score lies in.</summary>
	public static LuaTable GetCreditDataByScore(int creditScore)
	{
		return ToLua(InBand("Credit", creditScore));
	}

	public static LuaTable GetCreditAwardDataByLevel(int lv)
	{
		return Row("CreditAward", "level", lv);
	}

	public static LuaTable GetCreditAddDataByIndex(uint index)
	{
		return Row("CreditAdd", "index", index);
	}

	/// <summary>
	/// The data index of the special activity running now (start_time to end_time, Unix seconds);
	/// 0 when none runs.
	/// </summary>
	public static uint CheckSpecialActivityData()
	{
		return (uint)Number("SpecialActivity", Rows("SpecialActivity").Find(r => Running("SpecialActivity", r, "start_time")), "index");
	}

	public static LuaTable GetSpecialActivityDataByID(uint SpActDataIndex)
	{
		return Row("SpecialActivity", "index", SpActDataIndex);
	}

	/// <summary>Whether a special activity of that show id is on show now (show_time to end_time).</summary>
	public static bool CheckSpecialActivityShow(uint SpActShowID)
	{
		return Select("SpecialActivity", "show_id", SpActShowID).Exists(r => Running("SpecialActivity", r, "show_time"));
	}

	/// <summary>Whether the special activity of that config id runs now (start_time to end_time).</summary>
	public static bool CheckSpecialActivityStart(uint SpActivityConfigId)
	{
		return Select("SpecialActivity", "id", SpActivityConfigId).Exists(r => Running("SpecialActivity", r, "start_time"));
	}

	public static LuaTable GetSpecialActivityGoalData()
	{
		return ToLua(Rows("SpecialActivityGoal"));
	}

	public static LuaTable GetSpecialActivityConsumeData()
	{
		return ToLua(Rows("SpecialActivityConsume"));
	}

	public static LuaTable GetSpecialActivityRankData()
	{
		return ToLua(Rows("SpecialActivityRank"));
	}

	public static LuaTable GetFashionItemByID(uint ID)
	{
		return Row(CoreConst.DIR_XML_FASHION, "id", ID);
	}

	public static LuaTable GetGradeCupMatch()
	{
		return ToLua(Rows("GradeCupMatch"));
	}

	public static LuaTable GetGradeCupGradeByID(uint ID)
	{
		return Row("GradeCupGrade", "id", ID);
	}

	/// <summary>The grade whose band (min_score to max_score) holds the score.</summary>
	public static LuaTable GetGradeCupGrade(uint score)
	{
		return ToLua(InBand("GradeCupGrade", score));
	}

	/// <summary>The id of the grade whose band holds the score; 0 when none does.</summary>
	public static uint GetGradeCupFitGradeID(uint score)
	{
		return (uint)Number("GradeCupGrade", InBand("GradeCupGrade", score), "id");
	}

	public static LuaTable GetGradeCupGradeDic()
	{
		return Index("GradeCupGrade", "id", false);
	}

	public static LuaTable GetGradeCupBetDic()
	{
		return Index("GradeCupBet", "id", false);
	}

	/// <summary>
	/// Loads the flash sale store's table, so that a missing or broken table shows at once; Lua gets
	/// nothing back from this call.
	/// </summary>
	public static void GetFlashSaleStoreInfo()
	{
		Debug.Log("LuaHelper.GetFlashSaleStoreInfo: " + Rows("FlashSaleStore").Count + " goods");
	}

	public static LuaTable GetDrillAddClass(uint mainID)
	{
		return ToLua(Select(CoreConst.DIR_XML_DRILLADDCLASS, "main_id", mainID));
	}

	public static LuaTable GetDrillClassMax(uint mainID)
	{
		return Row(CoreConst.DIR_XML_DRILLCLASSMAX, "main_id", mainID);
	}

	public static LuaTable GetVoteExtend(uint MapId, uint votetypeId)
	{
		return Row("VoteExtend", "map_id,vote_type_id", MapId, votetypeId);
	}

	public static LuaTable GetWheelSelectionData(telnorix.proto.msg.LeagueType leaguetype)
	{
		return ToLua(Select("WheelSelection", "league", leaguetype));
	}

	public static LuaTable GetLimitBoxConfigInfo()
	{
		return ToLua(Rows("LimitBox"));
	}

	public static LuaTable GetTrialStoreConfig()
	{
		return ToLua(Rows(CoreConst.DIR_TXT_TRIALSTORE));
	}

	public static LuaTable GetHaulbackInfoTable()
	{
		return ToLua(Rows("Haulback"));
	}

	/// <summary>The id of the haulback (return) event running now; 0 when none runs.</summary>
	public static int GetHaulbackCur()
	{
		return (int)Number("Haulback", Rows("Haulback").Find(r => Running("Haulback", r, "start_time")), "id");
	}

	public static LuaTable GetMasterInfo()
	{
		return ToLua(Rows("Master"));
	}

	public static LuaTable GetMyTaskInfoTable()
	{
		return ToLua(Rows("MyTaskInfo"));
	}

	public static LuaTable GetReturnBackActivityConfig()
	{
		return ToLua(Rows("ReturnBackActivity"));
	}

	public static LuaTable GetNewSeasonStatsInfo()
	{
		return ToLua(Rows("NewSeasonStats"));
	}

	// ---- The one piece of code the table getters share ----

	private static readonly Dictionary<string, List<Dictionary<string, string>>> tables = new Dictionary<string, List<Dictionary<string, string>>>();

	/// <summary>A table's rows, read once through ConfigBase.</summary>
	private static List<Dictionary<string, string>> Rows(string table)
	{
		List<Dictionary<string, string>> rows;
		if (!tables.TryGetValue(table, out rows))
		{
			rows = ConfigBase.ReadTable(table);
			tables[table] = rows;
		}
		return rows;
	}

	/// <summary>The rows whose fields (comma-separated) hold the values, in file order.</summary>
	private static List<Dictionary<string, string>> Select(string table, string fields, params object[] values)
	{
		string[] names = fields.Split(',');
		return Rows(table).FindAll(row =>
		{
			for (int i = 0; i < names.Length; i++)
			{
				string cell;
				if (!row.TryGetValue(names[i], out cell) || !Same(cell, values[i]))
				{
					return false;
				}
			}
			return true;
		});
	}

	/// <summary>The first row whose fields hold the values, as a Lua table; nil when none.</summary>
	private static LuaTable Row(string table, string fields, params object[] values)
	{
		return ToLua(First(Select(table, fields, values)));
	}

	/// <summary>The first row whose band (min_score to max_score) holds the score, or null.</summary>
	private static Dictionary<string, string> InBand(string table, double score)
	{
		return Rows(table).Find(r => Number(table, r, "min_score") <= score && score <= Number(table, r, "max_score"));
	}

	/// <summary>Whether now lies between the row's from field and its end_time (Unix seconds).</summary>
	private static bool Running(string table, Dictionary<string, string> row, string from)
	{
		double now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		return Number(table, row, from) <= now && now < Number(table, row, "end_time");
	}

	/// <summary>The rows by their field's value: value to row, or value to the array of its rows.</summary>
	private static LuaTable Index(string table, string field, bool many)
	{
		LuaTable index = LuaScriptMgr.Instance.NewTable();
		foreach (Dictionary<string, string> row in Rows(table))
		{
			object key = Cell(row.ContainsKey(field) ? row[field] : "");
			if (!many)
			{
				index[key] = ToLua(row);
				continue;
			}
			LuaTable group = index[key] as LuaTable;
			if (group == null)
			{
				group = LuaScriptMgr.Instance.NewTable();
				index[key] = group;
			}
			group[group.Count + 1] = ToLua(row);
		}
		return index;
	}

	private static Dictionary<string, string> First(List<Dictionary<string, string>> rows)
	{
		return rows.Count == 0 ? null : rows[0];
	}

	/// <summary>A number field of a row; 0 for no row. A field that is missing or no number is an error.</summary>
	private static double Number(string table, Dictionary<string, string> row, string field)
	{
		string cell;
		double value;
		if (row == null)
		{
			return 0;
		}
		if (!row.TryGetValue(field, out cell) || !double.TryParse(cell, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
		{
			throw new InvalidDataException("config table " + table + ": a row has no number " + field);
		}
		return value;
	}

	/// <summary>Whether a cell holds the value: numbers by value, enums by name or number, else as text.</summary>
	private static bool Same(string cell, object value)
	{
		if (value is Enum)
		{
			return cell == value.ToString() || cell == Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
		}
		string text = Convert.ToString(value, CultureInfo.InvariantCulture);
		double a, b;
		if (double.TryParse(cell, NumberStyles.Float, CultureInfo.InvariantCulture, out a) && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out b))
		{
			return a == b;
		}
		return cell == text;
	}

	/// <summary>A cell as Lua gets it: an integer, a number, else the text.</summary>
	private static object Cell(string cell)
	{
		long integer;
		double number;
		if (long.TryParse(cell, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer))
		{
			return integer;
		}
		if (double.TryParse(cell, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
		{
			return number;
		}
		return cell;
	}

	private static LuaTable ToLua(Dictionary<string, string> row)
	{
		if (row == null)
		{
			return null;
		}
		LuaTable table = LuaScriptMgr.Instance.NewTable();
		foreach (KeyValuePair<string, string> field in row)
		{
			table[field.Key] = Cell(field.Value);
		}
		return table;
	}

	private static LuaTable ToLua(List<Dictionary<string, string>> rows)
	{
		LuaTable array = LuaScriptMgr.Instance.NewTable();
		for (int i = 0; i < rows.Count; i++)
		{
			array[i + 1] = ToLua(rows[i]);
		}
		return array;
	}

	// ---- Voice chat (the cloud voice SDK) ----

	private static readonly Dictionary<string, string> cachedRoomNames = new Dictionary<string, string>();
	private static readonly Dictionary<int, int> cloudVoiceStates = new Dictionary<int, int>();
	private static LuaFunction onSyncCloudVoiceState;

	public static bool isJoinedVoice
	{
		get { return VoiceEngine.RoomName != null; }
	}

	public static void Init(string appKey, bool useReliableUdp)
	{
		VoiceEngine.OnMemberStateChanged -= OnCloudVoiceState;
		VoiceEngine.OnMemberStateChanged += OnCloudVoiceState;
		Voice("Init", VoiceEngine.Init(appKey, useReliableUdp));
	}

	/// <summary>
	/// The voice room of a match, built from its arguments, e.g. "match_3_1_1234" (free room or
	/// match, league, match type, id), and cached under id for JoinRoomByCachedName.
	/// </summary>
	public static string GetVoiceRoomId(string id, bool bFree, telnorix.proto.msg.LeagueType league, telnorix.proto.msg.MatchType match)
	{
		string roomId = string.Format("{0}_{1}_{2}_{3}", bFree ? "free" : "match", (int)league, (int)match, id);
		cachedRoomNames[id] = roomId;
		return roomId;
	}

	/// <summary>Joins a room; the SDK's code, 0 when joined.</summary>
	public static int JoinVoiceRoom(string roomId)
	{
		cloudVoiceStates.Clear();
		return Voice("JoinVoiceRoom", VoiceEngine.JoinRoom(roomId));
	}

	/// <summary>Joins the room option.roomId, with the microphone and speaker option.mic / option.speaker when given.</summary>
	public static int JoinVoiceRoom(LuaTable option)
	{
		if (option["mic"] is bool)
		{
			SetMicEnable((bool)option["mic"]);
		}
		if (option["speaker"] is bool)
		{
			SetSpeakerEnable((bool)option["speaker"]);
		}
		return JoinVoiceRoom(option["roomId"] as string);
	}

	/// <summary>Joins the room that GetVoiceRoomId built for name.</summary>
	public static void JoinRoomByCachedName(string name)
	{
		string roomId;
		if (!cachedRoomNames.TryGetValue(name, out roomId))
		{
			Debug.LogError("LuaHelper.JoinRoomByCachedName: no voice room for " + name);
			return;
		}
		JoinVoiceRoom(roomId);
	}

	public static int QuitVoiceRoom()
	{
		cloudVoiceStates.Clear();
		return Voice("QuitVoiceRoom", VoiceEngine.QuitRoom());
	}

	public static void SetMicEnable(bool b)
	{
		VoiceEngine.SetMic(b);
	}

	public static void SetSpeakerEnable(bool b)
	{
		VoiceEngine.SetSpeaker(b);
	}

	/// <summary>cb(memberId, state) is called for each member state the voice SDK reports.</summary>
	public static void RegistOnSyncCloudVoiceStateData(LuaFunction cb)
	{
		onSyncCloudVoiceState = cb;
	}

	/// <summary>The voice states of the room's members: member id to state.</summary>
	public static LuaTable GetCloudVoiceStates()
	{
		LuaTable states = LuaScriptMgr.Instance.NewTable();
		foreach (KeyValuePair<int, int> state in cloudVoiceStates)
		{
			states[state.Key] = state.Value;
		}
		return states;
	}

	private static void OnCloudVoiceState(int memberId, int state)
	{
		cloudVoiceStates[memberId] = state;
		if (onSyncCloudVoiceState != null)
		{
			onSyncCloudVoiceState.Call(memberId, state);
		}
	}

	private static int Voice(string call, int code)
	{
		if (code != VoiceError.Succ)
		{
			Debug.LogError("LuaHelper." + call + ": voice error " + code);
		}
		return code;
	}

	// ---- Game pads ----

	public static bool IsFDPadConnect
	{
		get { return FDGamepad.IsConnected; }
	}

	public static void ConnectFDGamepad()
	{
		FDGamepad.Connect();
	}

	public static void DisconnectFDGamepad()
	{
		FDGamepad.Disconnect();
	}

	public static int GameSirState()
	{
		return GameSir.State;
	}

	public static bool GameSirIsGCMConnected()
	{
		return GameSir.IsGCMConnected;
	}

	public static void GamesirAutoConnectToGCM()
	{
		GameSir.AutoConnect(GameSir.GCM);
	}

	public static void GamesirDisconnectedGCM()
	{
		GameSir.Disconnect(GameSir.GCM);
	}

	public static void GamesirAutoConnectToHID()
	{
		GameSir.AutoConnect(GameSir.HID);
	}

	public static void GamesirDisconnectedHID()
	{
		GameSir.Disconnect(GameSir.HID);
	}

	public static void GamesirAutoConnectToSpp()
	{
		GameSir.AutoConnect(GameSir.SPP);
	}

	public static void GamesirDisconnectedSpp()
	{
		GameSir.Disconnect(GameSir.SPP);
	}

	// ---- Recording and live ----

	public static bool StartRecording()
	{
		return ScreenRecorder.Start();
	}

	public static bool StopRecording()
	{
		return ScreenRecorder.Stop();
	}

	public static void EnterLive()
	{
		LiveStream.Enter();
	}

	public static bool IsLive()
	{
		return LiveStream.IsLive;
	}

	public static void SetDanmakuEnabled(bool b)
	{
		LiveStream.SetDanmakuEnabled(b);
	}

	// ---- Ads (AdMob rewarded video) ----

	private static RewardedAd rewardedAd;
	private static Action adsRefresh;
	private static uint adsMsgId;

	/// <summary>refresh runs when an ad has been watched and the next one is loading.</summary>
	public static void SetAdsRefresh(Action refresh)
	{
		adsRefresh = refresh;
	}

	/// <summary>
	/// Shows a rewarded ad; when it has been watched, the reward is claimed from the game server
	/// with message msgId.
	/// </summary>
	public static void PlayAds(uint msgId)
	{
		RewardedAd ad = RewardedAds();
		if (!ad.IsLoaded)
		{
			Debug.LogWarning("LuaHelper.PlayAds: no ad loaded");
			ad.Load();
			return;
		}
		adsMsgId = msgId;
		ad.Show();
	}

	/// <summary>{ isLoaded = whether an ad is ready, adUnitId = the AdMob ad unit }.</summary>
	public static LuaTable GetAdsInfo()
	{
		RewardedAd ad = RewardedAds();
		LuaTable info = LuaScriptMgr.Instance.NewTable();
		info["isLoaded"] = ad.IsLoaded;
		info["adUnitId"] = ad.AdUnitId;
		return info;
	}

	private static RewardedAd RewardedAds()
	{
		if (rewardedAd == null)
		{
			rewardedAd = new RewardedAd(IsAndroid() ? USSDKParams.AdmobUnitAndroid : USSDKParams.AdmobUnitIOS);
			rewardedAd.OnUserEarnedReward += () => GameSystem.Instance.mNetworkManager.m_gameConn.SendPack(new Pack(adsMsgId, null));
			rewardedAd.OnAdClosed += () =>
			{
				rewardedAd.Load();
				if (adsRefresh != null)
				{
					adsRefresh();
				}
			};
			rewardedAd.Load();
		}
		return rewardedAd;
	}

	// ---- Store and billing ----

	private static uint appCmtID;

	public static bool IsSanBoxPay
	{
		get { return AppStore.IsSandbox; }
	}

	/// <summary>Buys the limited recharge of that type through the game's billing; the answer is logged.</summary>
	public static void PayLimit(uint rechargeType)
	{
		PaymentManager.Instance.Pay(rechargeType, 1, result => Debug.Log("LuaHelper.PayLimit " + rechargeType + ": " + result));
	}

	/// <summary>Asks the store's rating prompt for cmtID, unless the player has rated for it already (SaveAppCmtState).</summary>
	public static void TryTriggerAppCmt(uint cmtID, uint showType)
	{
		if (PlayerPrefs.GetInt("AppCmt_" + cmtID) == 1)
		{
			return;
		}
		appCmtID = cmtID;
		AppStore.RequestReview((int)showType);
	}

	/// <summary>Keeps that the player has rated for the last prompt, so it is not asked again.</summary>
	public static void SaveAppCmtState()
	{
		PlayerPrefs.SetInt("AppCmt_" + appCmtID, 1);
	}

	// ---- Touch and buttons ----

	public static void Add3DTouchAction(GameObject go, Action action)
	{
		ForceTouch.AddAction(go, action);
	}

	/// <summary>action runs when the OK button go is clicked.</summary>
	public static void SetClickOKCallback(GameObject go, Action action)
	{
		UIEventListener.Get(go).onClick = clicked => action();
	}
}
