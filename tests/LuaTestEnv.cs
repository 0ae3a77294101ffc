/// <summary>Starts a Lua state as the start does, for the tests that run Lua scripts.</summary>
public static class LuaTestEnv
{
	public static LuaScriptMgr Start()
	{
		// The bound names are kept process-wide; a new state needs them bound again.
		LuaBinder.wrapList.Clear();
		return ExampleHost.StartLua();
	}
}
