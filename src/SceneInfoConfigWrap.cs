/// <summary>
/// Exposes SceneInfoConfig to Lua with a GetSceneByID lookup, a SceneInfos list property and
/// GetClassType, registered as SceneInfoConfig with ConfigBase passed as the parent type. Lua
/// cannot construct it: New always raises an error, so scripts work only with instances handed to
/// them from C#.
/// </summary>
public class SceneInfoConfigWrap
	{
		public SceneInfoConfigWrap()
		{
		}

		private static System.Type classType = typeof(SceneInfoConfig);

		public static void Register(System.IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("GetSceneByID", GetSceneByID),
				new LuaMethod("New", _CreateSceneInfoConfig),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
				new LuaField("SceneInfos", get_SceneInfos, set_SceneInfos),
			};

			LuaScriptMgr.RegisterLib(L, "SceneInfoConfig", typeof(SceneInfoConfig), regs, fields, typeof(ConfigBase));
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int _CreateSceneInfoConfig(System.IntPtr L)
		{
			LuaInterface.LuaDLL.luaL_error(L, "SceneInfoConfig class does not have a constructor function");
			return 0;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int GetClassType(System.IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int get_SceneInfos(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneInfoConfig obj = (SceneInfoConfig)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name SceneInfos");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index SceneInfos on a nil value");
				}
			}

			// PushObject is used because the value is a List<SceneData> rather than a primitive.
			LuaScriptMgr.PushObject(L, obj.SceneInfos);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int set_SceneInfos(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneInfoConfig obj = (SceneInfoConfig)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name SceneInfos");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index SceneInfos on a nil value");
				}
			}

			// Slot 3 must convert to List<SceneData> through GetNetObject; the assignment replaces
			// the whole list rather than merging into it.
			obj.SceneInfos = (System.Collections.Generic.List<SceneData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<SceneData>));
			return 0;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int GetSceneByID(System.IntPtr L)
		{
			// The count includes self: obj:GetSceneByID(5) puts obj in slot 1 and 5 in slot 2,
			// giving 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			SceneInfoConfig obj = (SceneInfoConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneInfoConfig");
			// The id arrives as a Lua number and is cast to uint to match the C# parameter.
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			SceneData o = obj.GetSceneByID(arg0);
			// Whatever GetSceneByID returns is pushed as the single result.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
	}
