/// <summary>
/// The game's two server connections: m_platConn to the platform server (login, purchases,
/// platform messages) and m_gameConn to the game server (LuaHelper's game messages).
/// Connect opens both to the server address given (the game's settings hold it).
/// </summary>
public class NetworkManager
{
	public NetworkConn m_platConn = new NetworkConn("plat", NetworkConn.ConnType.PLAT);
	public NetworkConn m_gameConn = new NetworkConn("game", NetworkConn.ConnType.GAME);

	public string m_serverHost = "127.0.0.1";
	public int m_serverPort;

	public bool Connect(string host, int port)
	{
		m_serverHost = host;
		m_serverPort = port;
		bool plat = m_platConn.Connect(host, port);
		bool game = m_gameConn.Connect(host, port);
		return plat && game;
	}

	/// <summary>Hands received packs to their handlers; called once a frame on the main thread.</summary>
	public void Update()
	{
		m_platConn.Update();
		m_gameConn.Update();
	}

	public void Close()
	{
		m_platConn.Close();
		m_gameConn.Close();
	}
}
