using System;
using System.Reflection;
using LuaInterface;

/// <summary>
/// The host's part of the start, in the fewest lines: what the engine, the uLua plug-in and the
/// native SDK do for the game. Usage: Example [script.lua ...]
/// </summary>
public static class ExampleHost
{
	public static int Main(string[] args)
	{
		LuaScriptMgr mgr = StartLua();
		foreach (string arg in args)
		{
			try
			{
				mgr.DoFile(arg);
			}
			catch (LuaException e)
			{
				Console.Error.WriteLine("lua error: " + e.Message);
				return 1;
			}
		}
		return 0;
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
