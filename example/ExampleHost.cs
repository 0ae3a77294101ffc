using System;
using System.Reflection;
using LuaInterface;
using UnityEngine;

/// <summary>
/// The host's part of the start, in the fewest lines: what the engine, the uLua plug-in and the
/// native SDK do for the game. Usage: Example [script.lua | --send OBJECT METHOD ARG] ...
/// </summary>
public static class ExampleHost
{
	public static int Main(string[] args)
	{
		// The game's first scene: its root object, the server connection and the SDK manager.
		GameServer.GameServerStandIn server = new GameServer.GameServerStandIn(GameSystem.Instance.mNetworkManager.m_serverPort);
		server.Start();
		GameSystem.Instance.mNetworkManager.Connect(GameSystem.Instance.mNetworkManager.m_serverHost, server.Port);
		new GameObject("USSDKManager").AddComponent<USSDKManager>();
		LuaScriptMgr mgr = StartLua();
		int rc = 0;
		for (int i = 0; i < args.Length; i++)
		{
			try
			{
				if (args[i] == "--send" && i + 3 < args.Length)
				{
					// What UnitySendMessage does for a native SDK callback.
					i += 3;
					GameObject.Find(args[i - 2]).SendMessage(args[i - 1], args[i]);
				}
				else
				{
					mgr.DoFile(args[i]);
				}
			}
			catch (Exception e)
			{
				rc = LogException(e);
			}
			rc |= RunFrames(10);
		}
		GameSystem.Instance.mNetworkManager.Close();
		server.Stop();
		return rc;
	}

	/// <summary>
	/// A few frames of the frame loop: answers that come back from the server reach their handlers.
	/// As on the engine, an exception in a frame is logged and the next frame goes on; gives 1 if
	/// one was thrown, else 0.
	/// </summary>
	public static int RunFrames(int frames)
	{
		int rc = 0;
		for (int frame = 0; frame < frames; frame++)
		{
			System.Threading.Thread.Sleep(20);
			try
			{
				GameSystem.Instance.mNetworkManager.Update();
			}
			catch (Exception e)
			{
				rc = LogException(e);
			}
		}
		return rc;
	}

	private static int LogException(Exception e)
	{
		Debug.LogError(e.GetType().Name + ": " + e.Message);
		return 1;
	}

	/// <summary>Creates the Lua state and binds every Wrap class that the game's assembly holds.</summary>
	public static LuaScriptMgr StartLua()
	{
		LuaScriptMgr mgr = new LuaScriptMgr();
		foreach (Type t in typeof(LuaBinder).Assembly.GetTypes())
		{
			if (t.Name.EndsWith("Wrap") && t.GetMethod("Register", BindingFlags.Public | BindingFlags.Static) != null)
			{
				LuaBinder.Bind(mgr.L, t.Name.Substring(0, t.Name.Length - "Wrap".Length));
			}
		}
		return mgr;
	}
}
