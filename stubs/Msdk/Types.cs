// Stands in for the MSDK Unity plug-in's data types (Tencent's sign-in and share SDK): platforms,
// share scenes, result flags, the share result and the friend (relation) result.
using System.Collections.Generic;

namespace Msdk
{
	public enum ePlatform
	{
		ePlatform_Weixin = 1,
		ePlatform_QQ = 2,
	}

	public enum eQQScene
	{
		QQScene_None = 0,
		QQScene_QZone = 1,
		QQScene_Session = 2,
	}

	public enum eWechatScene
	{
		WechatScene_Session = 0,
		WechatScene_Timeline = 1,
	}

	public enum eFlag
	{
		eFlag_Succ = 0,
		eFlag_Error = -1,
	}

	/// <summary>
	/// The result of a share, as the share observer delivers it.
	/// </summary>
	public class ShareRet
	{
		public eFlag flag;
		public string extInfo = string.Empty;
	}

	/// <summary>
	/// One person of a relation (friends) result.
	/// </summary>
	public class PersonInfo
	{
		public string _nickName = string.Empty;
		public string _openId = string.Empty;
		public string _facebookId = string.Empty;
		public bool _isFriend;
		public string _pictureSmall = string.Empty;
		public string _pictureMiddle = string.Empty;
		public string _pictureLarge = string.Empty;
	}

	/// <summary>
	/// A relation (friends) result: the persons it lists.
	/// </summary>
	public class RelationRet
	{
		public List<PersonInfo> persons = new List<PersonInfo>();
	}
}
