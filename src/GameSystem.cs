using Msdk;
using SDKManager;
using UnityEngine;

/// <summary>
/// The game's root object, made once at start (Init, or the first use of Instance): it loads the
/// game's settings and configs, holds the server connections and the component that runs
/// coroutines, and passes the platform SDK's share results on to ShareManager.
/// The connections open with mNetworkManager.Connect (the address from the game's settings).
/// </summary>
public class GameSystem
{
	private static GameSystem instance;

	public NetworkManager mNetworkManager = new NetworkManager();
	public VipPrivilegeConfig VipPrivilegeConfig;
	public MonoBehaviour mEngineFramework;

	public static GameSystem Instance
	{
		get { return Init(); }
	}

	/// <summary>
	/// Makes the game system the first time; later calls return the same one.
	/// </summary>
	public static GameSystem Init()
	{
		if (instance == null)
		{
			instance = new GameSystem();
			instance.Start();
		}
		return instance;
	}

	private void Start()
	{
		GameObject framework = new GameObject("EngineFramework");
		Object.DontDestroyOnLoad(framework);
		mEngineFramework = framework.AddComponent<EngineFramework>();

		GameSettings gameSettings = Resources.Load<GameSettings>("Settings/GameSettings");
		if (gameSettings != null)
		{
			mNetworkManager.m_serverHost = gameSettings.ServerHost;
			mNetworkManager.m_serverPort = gameSettings.ServerPort;
		}

		GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_LOAD_CONFIG;
		VipPrivilegeConfig = new VipPrivilegeConfig();
		GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_LOGIN;

		WGPlatform.Instance.OnShareNotify += OnShareNotify;
	}

	/// <summary>
	/// The SDK's share result goes to the callbacks waiting on ShareManager.OnShare.
	/// </summary>
	private void OnShareNotify(ShareRet ret)
	{
		ShareManager shareManager = Singleton<ShareManager>.Instance;
		if (shareManager.OnShare != null)
		{
			shareManager.OnShare(ret.flag == eFlag.eFlag_Succ, ret.extInfo);
		}
	}
}
