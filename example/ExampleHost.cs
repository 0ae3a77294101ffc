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
		for (int i = 0; i < args.Length && rc == 0; i++)
		{
			try
			{
				if (args[i] == "--send" && i + 3 < args.Length)
				{
					// What UnitySendMessage does for a native SDK callback.
					GameObject.Find(args[i + 1]).SendMessage(args[i + 2], args[i + 3]);
					i += 3;
				}
				else
				{
					mgr.DoFile(args[i]);
				}
			}
			catch (LuaException e)
			{
				Console.Error.WriteLine("lua error: " + e.Message);
				rc = 1;
			}
			// A few frames of the frame loop: answers that come back from the server reach their handlers.
			for (int frame = 0; frame < 10; frame++)
			{
				System.Threading.Thread.Sleep(20);
				GameSystem.Instance.mNetworkManager.Update();
			}
		}
		GameSystem.Instance.mNetworkManager.Close();
		server.Stop();
		return rc;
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
