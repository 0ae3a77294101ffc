/// <summary>
/// Keys and ids of the overseas SDKs (AppsFlyer, AdMob, store channel), filled from the SDK
/// settings when USSDKManager wakes.
/// </summary>
public static class USSDKParams
{
	public static string AppsFlyerKey = string.Empty;
	public static string AFAppIDAndroid = string.Empty;
	public static string AFAppIDIOS = string.Empty;

	public static string AdmobIDAndroid = string.Empty;
	public static string AdmobIDIOS = string.Empty;
	public static string AdmobUnitAndroid = string.Empty;
	public static string AdmobUnitIOS = string.Empty;
	public static string AdmobTestDeviceAndroid = string.Empty;
	public static string AdmobTestDeviceIOS = string.Empty;

	public static uint StoreChannelId;
}
