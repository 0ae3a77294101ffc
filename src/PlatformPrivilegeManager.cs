using System;
using System.Collections.Generic;
using UnityEngine;
using telnorix.proto.config;

/// <summary>
/// The player's platform (WeChat or QQ) and the privileges it gives: the login privilege (the game
/// was started from the WeChat or QQ game centre) and the VIP privilege (QQ VIP, QQ super VIP).
/// Privileges are bit flags, so the player can hold several; the feature flags (login, VIP, link,
/// data-more, XinYue) say which privilege features are switched on. Red dots are kept in PlayerPrefs.
/// </summary>
public static class PlatformPrivilegeManager
{
	public const uint NONE_PLATFORM = 0;
	public const uint WX_PLATFORM = 1;
	public const uint QQ_PLATFORM = 2;

	public const uint NONE_PRIVILEGE = 0;
	public const uint WX_PRIVILEGE = 1;
	public const uint QQ_PRIVILEGE = 2;
	public const uint QQ_VIP_PRIVILEGE = 4;
	public const uint QQ_SUPER_PRIVILEGE = 8;

	/// <summary>The login privileges (game-centre starts); the rest are VIP privileges.</summary>
	private const uint LOGIN_PRIVILEGES = WX_PRIVILEGE | QQ_PRIVILEGE;
	private const uint VIP_PRIVILEGES = QQ_VIP_PRIVILEGE | QQ_SUPER_PRIVILEGE;

	/// <summary>The goods id of one month of QQ VIP in the platform's billing.</summary>
	public const uint QQ_VIP_MONTH_GOODS_ID = 1;

	private const string RED_DOT_PREFIX = "PlatformRedDot_";
	private const string RED_DOT_DATE_FORMAT = "yyyy-MM-dd";

	public static string OpenID = string.Empty;

	public static bool LoginPrivilegeQQFlag;
	public static bool LoginPrivilegeWXFlag;
	public static bool VipPrivilegeFlag;
	public static bool LinkOneFlag;
	public static bool LinkTwoFlag;
	public static bool LinkThreeFlag;
	public static bool LinkFourFlag;
	public static bool DataMoreFlag;
	public static bool LinkEnterFlag;
	public static bool XinYueFlag;

	/// <summary>Whether the player has the data-more (free traffic) privilege.</summary>
	public static bool DataMore;

	public static uint Platform = NONE_PLATFORM;
	public static uint VipPrivilege = NONE_PRIVILEGE;
	public static uint LoginPrivilege = NONE_PRIVILEGE;

	public static bool IOS
	{
		get
		{
#if UNITY_IPHONE
			return true;
#else
			return false;
#endif
		}
	}

	/// <summary>The platform id the servers use: 0 for iOS, 1 for Android.</summary>
	public static uint PlatformFlag
	{
		get { return IOS ? 0u : 1u; }
	}

	public static bool CheckLoginPrivilege(uint nPrivilege)
	{
		return nPrivilege != NONE_PRIVILEGE && (LoginPrivilege & nPrivilege) == nPrivilege;
	}

	/// <summary>Whether the login privilege feature is on for the current platform.</summary>
	public static bool CheckLoginPrivilegeFlag()
	{
		if (Platform == QQ_PLATFORM)
		{
			return LoginPrivilegeQQFlag;
		}
		if (Platform == WX_PLATFORM)
		{
			return LoginPrivilegeWXFlag;
		}
		return false;
	}

	public static bool CheckVipPrivilege(uint nPrivilege)
	{
		return nPrivilege != NONE_PRIVILEGE && (VipPrivilege & nPrivilege) == nPrivilege;
	}

	/// <summary>Whether the VIP privilege feature is on: QQ VIP exists on the QQ platform only.</summary>
	public static bool CheckVipPrivilegeFlag()
	{
		return VipPrivilegeFlag && Platform == QQ_PLATFORM;
	}

	/// <summary>The link flag of link 1 to 4; false for any other index.</summary>
	public static bool CheckLinkFlagByIndex(int index)
	{
		switch (index)
		{
			case 1: return LinkOneFlag;
			case 2: return LinkTwoFlag;
			case 3: return LinkThreeFlag;
			case 4: return LinkFourFlag;
			default: return false;
		}
	}

	/// <summary>
	/// Reads the privilege types the server lists for the player into the login privileges
	/// (loginPrivilege) and the VIP privileges (vipPrivilege), and makes them the current ones.
	/// </summary>
	public static void InitPrivilege(List<uint> arrPrivilegeType, ref uint loginPrivilege, ref uint vipPrivilege)
	{
		loginPrivilege = NONE_PRIVILEGE;
		vipPrivilege = NONE_PRIVILEGE;
		if (arrPrivilegeType != null)
		{
			foreach (uint type in arrPrivilegeType)
			{
				if ((type & ~LOGIN_PRIVILEGES) == 0)
				{
					loginPrivilege |= type;
				}
				else if ((type & ~VIP_PRIVILEGES) == 0)
				{
					vipPrivilege |= type;
				}
				else
				{
					Debug.LogWarning("PlatformPrivilegeManager: unknown privilege type " + type);
				}
			}
		}
		LoginPrivilege = loginPrivilege;
		VipPrivilege = vipPrivilege;
	}

	/// <summary>Takes the VIP privileges and the data-more state the server sent after a change.</summary>
	public static void FreshPrivilege(uint vipPrivilege, bool isDataMore)
	{
		VipPrivilege = vipPrivilege & VIP_PRIVILEGES;
		DataMore = isDataMore;
	}

	/// <summary>The award rows of a privilege pack, from the AwardConfig table.</summary>
	public static List<AwardConfig> GetAwardByPackID(uint packID)
	{
		List<AwardConfig> awards = new List<AwardConfig>();
		foreach (AwardConfig award in ConfigBase.ReadRows<AwardConfig>(typeof(AwardConfig).Name))
		{
			if (award.pack_id == packID)
			{
				awards.Add(award);
			}
		}
		return awards;
	}

	/// <summary>Buys nCount months of QQ VIP through the platform's billing.</summary>
	public static void PayMonth(int nCount)
	{
		if (nCount <= 0)
		{
			Debug.LogError("PlatformPrivilegeManager.PayMonth: count " + nCount + " is no number of months");
			return;
		}
		SDKManager.PaymentManager.Instance.Pay(QQ_VIP_MONTH_GOODS_ID, nCount, (result) =>
		{
			Debug.Log("PlatformPrivilegeManager.PayMonth " + nCount + ": " + result);
		});
	}

	private static string RedDotPrefsKey(string key)
	{
		return RED_DOT_PREFIX + OpenID + "_" + key;
	}

	/// <summary>Marks the red dot of key as seen today.</summary>
	public static void SetRedDotInfoByKey(string key)
	{
		PlayerPrefs.SetString(RedDotPrefsKey(key), DateTime.Now.ToString(RED_DOT_DATE_FORMAT));
	}

	/// <summary>The day the red dot of key was last seen, or an empty string.</summary>
	public static string GetRedDotInfoByKey(string key)
	{
		return PlayerPrefs.GetString(RedDotPrefsKey(key), string.Empty);
	}

	/// <summary>Whether the red dot of key has been seen today (then it is not shown again).</summary>
	public static bool CheckRedDotInfoByKey(string key)
	{
		return GetRedDotInfoByKey(key) == DateTime.Now.ToString(RED_DOT_DATE_FORMAT);
	}

	/// <summary>
	/// Asks the platform whether the player has the data-more privilege (only while the feature is
	/// on), keeps the answer in DataMore and calls method with it.
	/// </summary>
	public static void RequestDataMore(Action<bool> method)
	{
		if (!DataMoreFlag)
		{
			DataMore = false;
			if (method != null)
			{
				method(false);
			}
			return;
		}
		Msdk.WGPlatform.Instance.WGQueryDataMore(OpenID, (isDataMore) =>
		{
			DataMore = isDataMore;
			if (method != null)
			{
				method(isDataMore);
			}
		});
	}
}
