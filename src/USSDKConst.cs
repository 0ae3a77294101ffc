/// <summary>
/// The account that the last platform login (Facebook, Google, EA, ...) reported.
/// </summary>
public static class USSDKConst
{
	public static string userName = string.Empty;
	public static string photoUrl = string.Empty;
	public static string userId = string.Empty;
	public static string tokenId = string.Empty;
}
