using Msdk;
using UnityEngine;

namespace SDKManager
{
/// <summary>
/// Payments through the platform's billing (the platform SDK's pay). The answer of the billing goes
/// to the caller's PayCallBack as PAID or UNPAID; the goods are granted by the server, not here.
/// </summary>
public class PaymentManager : Singleton<PaymentManager>
{
	public const string PAID = "paid";
	public const string UNPAID = "unpaid";

	public delegate void PayCallBack(string result);

	/// <summary>
	/// Asks the billing to pay count of the goods goodsId for the signed-in player. False when the
	/// request is not made (no count); otherwise the answer comes through callback.
	/// </summary>
	public bool Pay(uint goodsId, int count, PayCallBack callback)
	{
		if (count <= 0)
		{
			Debug.LogError("PaymentManager.Pay: " + count + " is no count to pay for");
			return false;
		}
		WGPlatform.Instance.WGPay(PlatformPrivilegeManager.OpenID, goodsId, count, (ret) =>
		{
			string result = ret.paid ? PAID : UNPAID;
			Debug.Log("PaymentManager.Pay goods " + goodsId + " x" + count + ": " + result);
			if (callback != null)
			{
				callback(result);
			}
		});
		return true;
	}
}
}
