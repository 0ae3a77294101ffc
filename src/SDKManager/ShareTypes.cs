namespace SDKManager
{
	/// <summary>
	/// Where a share to a friend goes.
	/// </summary>
	public enum eSharePlat
	{
		QQScene_Session,
		QQScene_QZone,
		WechatScene_Session,
	}

	/// <summary>
	/// The game tag of a share (sent to the platform by name).
	/// </summary>
	public enum ShareTag
	{
		eTAG_ADDFRIEND,
	}

	/// <summary>
	/// The share task type of a WeChat photo share.
	/// </summary>
	public enum ShareAction
	{
	}

	/// <summary>
	/// A share to one platform friend: the friend, the message and the ext info that the share
	/// result carries back.
	/// </summary>
	public class ShareToFriendData
	{
		public eSharePlat plat;
		public int act;
		public string openid = string.Empty;
		public string title = string.Empty;
		public string summary = string.Empty;
		public string url = string.Empty;
		public string imageUrl = string.Empty;
		public string preview = string.Empty;
		public ShareTag tag;
		public string ext = string.Empty;
	}
}
