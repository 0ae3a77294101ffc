/// <summary>
/// How the player signed in on the overseas build. A player who has not signed in through a
/// platform is a guest.
/// </summary>
public enum LOGIN_TYPE_US
{
	GUEST = 0,
	FACEBOOK,
	GOOGLE,
	LINE,
	EASDK,
}
