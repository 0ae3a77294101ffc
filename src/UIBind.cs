using UnityEngine;

/// <summary>
/// The account-binding panel. While it is open (instance is set) it takes the Google account info
/// that a Google sign-in made for binding reports.
/// </summary>
public class UIBind : MonoBehaviour
{
	public static UIBind instance;

	public string googleInfo = string.Empty;

	void Awake()
	{
		instance = this;
	}

	public void GoogleGetInfoCallback(string info)
	{
		Debug.Log("UIBind: google account info received");
		googleInfo = info;
	}
}
