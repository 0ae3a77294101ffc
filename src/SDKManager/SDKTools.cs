using Msdk;

namespace SDKManager
{
	/// <summary>
	/// Small platform SDK services.
	/// </summary>
	public class SDKTools
	{
		/// <summary>
		/// Opens the url in the SDK's browser.
		/// </summary>
		public void OpenUrl(string url)
		{
			WGPlatform.Instance.WGOpenUrl(url);
		}
	}
}
