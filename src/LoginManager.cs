/// <summary>
/// The login state. While the iOS review state is set, sharing is off.
/// </summary>
public class LoginManager : Singleton<LoginManager>
{
	public bool iOS_Raeview_State;
}
