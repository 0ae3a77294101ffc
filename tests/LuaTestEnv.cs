using System;
using System.Reflection;

/// <summary>Starts a Lua state as the start does, for the tests that run Lua scripts.</summary>
public static class LuaTestEnv
{
	// INTERIM until LuaBinder compiles: registers each Wrap class directly.
	public static LuaScriptMgr Start()
	{
		LuaScriptMgr mgr = new LuaScriptMgr();
		foreach (Type t in typeof(ConfigBase).Assembly.GetTypes())
		{
			MethodInfo register = t.Name.EndsWith("Wrap") ? t.GetMethod("Register", BindingFlags.Public | BindingFlags.Static) : null;
			if (register != null)
			{
				register.Invoke(null, new object[] { mgr.L });
			}
		}
		return mgr;
	}
}
