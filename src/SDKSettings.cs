using UnityEngine;

/// <summary>
/// The game's settings asset (Resources "Settings/GameSettings"): the address of the game's server.
/// </summary>
public class GameSettings : ScriptableObject
{
	public string ServerHost = "127.0.0.1";
	public int ServerPort;
}

/// <summary>
/// The AppsFlyer keys (Resources "Settings/AppsflyerSettings").
/// </summary>
public class AppsflyerSettings : ScriptableObject
{
	public string AppsFlyerKey = string.Empty;
	public string AFAppIDAndroid = string.Empty;
	public string AFAppIDIOS = string.Empty;
}

/// <summary>
/// The AdMob ids (Resources "Settings/AdmobAdsSettings").
/// </summary>
public class AdmobAdsSettings : ScriptableObject
{
	public string AdmobIDAndroid = string.Empty;
	public string AdmobIDIOS = string.Empty;
	public string AdmobUnitAndroid = string.Empty;
	public string AdmobUnitIOS = string.Empty;
	public string AdmobTestDeviceAndroid = string.Empty;
	public string AdmobTestDeviceIOS = string.Empty;
}

/// <summary>
/// The store channel of this build (Resources "Settings/ChannelSettings").
/// </summary>
public class ChannelSettings : ScriptableObject
{
	public string StoreChennalId = "0";
}
