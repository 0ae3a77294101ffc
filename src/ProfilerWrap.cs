/// <summary>
/// Exposes UnityEngine.Profiler to Lua: Register installs a field-less library whose "New" entry
/// always raises a Lua error, and whose "GetClassType" entry pushes the cached System.Type.
/// </summary>
public class ProfilerWrap
{
	public ProfilerWrap()
	{
	}

	private static System.Type classType = typeof(UnityEngine.Profiler);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateProfiler),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Profiler", typeof(UnityEngine.Profiler), regs, fields, typeof(System.Object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateProfiler(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "Profiler class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Lua C functions return the number of results left on the stack, so 1 is the one pushed
		// type.
		return 1;
	}
}
