/*
 * Exposes the MonoSingleton<SceneManager> base class to Lua under the flat name
 * MonoSingleton_SceneManager, with MonoBehaviour as the base type. Instance is a read-only field
 * backed by the static C# property. IsHasInstance is a static call with no arguments. Destroy and
 * Init are instance methods that resolve self from slot 1 and forward the call. New always raises
 * a Lua error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MonoSingleton_SceneManagerWrap
{
	public MonoSingleton_SceneManagerWrap()
	{
	}

	private static Type classType = typeof(MonoSingleton<SceneManager>);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IsHasInstance", new LuaCSFunction(MonoSingleton_SceneManagerWrap.IsHasInstance)),
			new LuaMethod("Destroy", new LuaCSFunction(MonoSingleton_SceneManagerWrap.Destroy)),
			new LuaMethod("Init", new LuaCSFunction(MonoSingleton_SceneManagerWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(MonoSingleton_SceneManagerWrap._CreateMonoSingleton_SceneManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(MonoSingleton_SceneManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(MonoSingleton_SceneManagerWrap.Lua_Eq))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", new LuaCSFunction(MonoSingleton_SceneManagerWrap.get_Instance), null)
		};
		LuaScriptMgr.RegisterLib(L, "MonoSingleton_SceneManager", typeof(MonoSingleton<SceneManager>), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMonoSingleton_SceneManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "MonoSingleton<SceneManager> class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, MonoSingleton_SceneManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		// Every Lua read of Instance runs the C# Instance getter again. The result is pushed as a
		// Unity object.
		LuaScriptMgr.Push(L, (UnityEngine.Object)MonoSingleton<SceneManager>.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsHasInstance(IntPtr L)
	{
		// Zero arguments means Lua must call this with a dot, not a colon. A colon call would pass
		// self and fail the count check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool b = MonoSingleton<SceneManager>.IsHasInstance();
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Destroy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The object from slot 1 is cast through UnityEngine.Object before the narrower cast. The
		// type name given is the one used in the error raised for a wrong self.
		MonoSingleton<SceneManager> monoSingleton_SceneManager = (MonoSingleton<SceneManager>)((UnityEngine.Object)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MonoSingleton<SceneManager>"));
		monoSingleton_SceneManager.Destroy();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		MonoSingleton<SceneManager> monoSingleton_SceneManager = (MonoSingleton<SceneManager>)((UnityEngine.Object)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MonoSingleton<SceneManager>"));
		monoSingleton_SceneManager.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == applies here, as in the other wrappers. Two non-Unity or nil
		// arguments compare as equal.
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
