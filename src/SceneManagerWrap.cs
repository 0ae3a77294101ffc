/// <summary>
/// Exposes the SceneManager singleton to Lua: scene-change and load methods, scene music playback,
/// an OnSceneLoad callback property and an __eq metamethod, with MonoSingleton&lt;SceneManager&gt;
/// passed as the parent type. Each method fetches self from slot 1 as a Unity object, reads the
/// remaining arguments in order and calls the matching SceneManager method, pushing its result when
/// there is one. Callback arguments accept either a Lua function, which is wrapped in a
/// System.Action closure that calls it, or a value convertible to System.Action. New always raises
/// an error, so scripts use an instance obtained from C#.
/// </summary>
public class SceneManagerWrap
	{
		public SceneManagerWrap()
		{
		}

		private static System.Type classType = typeof(SceneManager);

		public static void Register(System.IntPtr L)
		{
			// The __eq entry makes Lua's == on two SceneManager values run Lua_Eq.
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("ChangeScene", ChangeScene),
				new LuaMethod("LoadSceneAsync", LoadSceneAsync),
				new LuaMethod("PlayerSceneMusic", PlayerSceneMusic),
				new LuaMethod("ChangeSceneSimple", ChangeSceneSimple),
				new LuaMethod("New", _CreateSceneManager),
				new LuaMethod("GetClassType", GetClassType),
				new LuaMethod("__eq", Lua_Eq),
			};

			LuaField[] fields = new LuaField[]
			{
				new LuaField("OnSceneLoad", get_OnSceneLoad, set_OnSceneLoad),
			};

			LuaScriptMgr.RegisterLib(L, "SceneManager", typeof(SceneManager), regs, fields, typeof(MonoSingleton<SceneManager>));
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int _CreateSceneManager(System.IntPtr L)
		{
			LuaInterface.LuaDLL.luaL_error(L, "SceneManager class does not have a constructor function");
			return 0;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int GetClassType(System.IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int get_OnSceneLoad(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneManager obj = (SceneManager)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name OnSceneLoad");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index OnSceneLoad on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.OnSceneLoad);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int set_OnSceneLoad(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneManager obj = (SceneManager)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name OnSceneLoad");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index OnSceneLoad on a nil value");
				}
			}

			// Slot 3 is checked for a Lua function first; any other value goes through
			// GetNetObject as a System.Action.
			LuaInterface.LuaTypes funcType = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				obj.OnSceneLoad = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
			}
			else
			{
				// The closure captures the LuaFunction, so it stays referenced for as long as
				// OnSceneLoad holds this delegate.
				LuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
				obj.OnSceneLoad = () =>
				{
					func.Call();
				};
			}

			return 0;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int ChangeScene(System.IntPtr L)
		{
			// Five slots: self, scene name, two flags and the callback; ChangeScene's bool result
			// is returned to Lua.
			LuaScriptMgr.CheckArgsCount(L, 5);
			SceneManager obj = (SceneManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SceneManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
			System.Action arg3 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 5);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg3 = (System.Action)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action));
			}
			else
			{
				// The closure calls the Lua function with no arguments and ignores its results,
				// matching System.Action.
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
				arg3 = () =>
				{
					func.Call();
				};
			}

			bool o = obj.ChangeScene(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int LoadSceneAsync(System.IntPtr L)
		{
			// Three slots: self, scene name and completion callback; the returned
			// SceneManager.AsyncOp is pushed as an object.
			LuaScriptMgr.CheckArgsCount(L, 3);
			SceneManager obj = (SceneManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SceneManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Action arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () =>
				{
					func.Call();
				};
			}

			SceneManager.AsyncOp o = obj.LoadSceneAsync(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int PlayerSceneMusic(System.IntPtr L)
		{
			// No result is pushed, so a Lua call to PlayerSceneMusic yields nothing.
			LuaScriptMgr.CheckArgsCount(L, 2);
			SceneManager obj = (SceneManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SceneManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.PlayerSceneMusic(arg0);
			return 0;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int ChangeSceneSimple(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			SceneManager obj = (SceneManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SceneManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Unity's AsyncOperation is pushed as an object so Lua can hold on to the load it
			// represents.
			UnityEngine.AsyncOperation o = obj.ChangeSceneSimple(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int Lua_Eq(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Both sides are cast with as, so a value that is not a UnityEngine.Object becomes
			// null; Unity's overloaded == then also treats a destroyed object as equal to null.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as  UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
