using LuaInterface;

/// <summary>Starts a Lua state as the start does, for the tests that run Lua scripts.</summary>
public static class LuaTestEnv
{
	public static LuaScriptMgr Start()
	{
		// The bound names are kept process-wide; a new state needs them bound again.
		LuaBinder.wrapList.Clear();
		return ExampleHost.StartLua();
	}

	/// <summary>A Lua function of the body, which takes its arguments as "...".</summary>
	public static LuaFunction Func(LuaScriptMgr mgr, string body)
	{
		return (LuaFunction)mgr.DoString("return function(...) " + body + " end")[0];
	}
}
