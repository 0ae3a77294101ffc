/// <summary>
/// Exposes SceneData to Lua: Register installs a New constructor, GetClassType and get/set pairs
/// for id, name and icon into a Lua library named SceneData. Each accessor is a static native
/// callback that reads the wrapped object from stack slot 1 and raises a Lua error when no object
/// is found there. Otherwise a getter pushes the field value as one result, and a setter stores the
/// value from slot 3 and pushes nothing. Register must run on a Lua state before scripts use
/// SceneData.
/// </summary>
public class SceneDataWrap
	{
		public SceneDataWrap()
		{
		}

		/// <summary>
		/// Cached once for the class and handed back by GetClassType.
		/// </summary>
		private static System.Type classType = typeof(SceneData);

		public static void Register(System.IntPtr L)
		{
			// Functions Lua reaches through the SceneData table, for example SceneData.New().
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("New", _CreateSceneData),
				new LuaMethod("GetClassType", GetClassType),
			};

			// Each entry pairs a Lua-visible member name with its getter and setter, so reading
			// obj.id in Lua runs get_id and assigning it runs set_id.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("id", get_id, set_id),
				new LuaField("name", get_name, set_name),
				new LuaField("icon", get_icon, set_icon),
			};

			LuaScriptMgr.RegisterLib(L, "SceneData", typeof(SceneData), regs, fields, typeof(System.Object));
		}

		/// <summary>
		/// The attribute lets native Lua call this static method on ahead-of-time compiled
		/// platforms.
		/// </summary>
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int _CreateSceneData(System.IntPtr L)
		{
			// Only the zero-argument form is accepted: SceneData.New() yields a new instance,
			// while SceneData.New(1) sees a count of 1 and fails.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SceneData obj = new SceneData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: SceneData.New");
			return 0;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int GetClassType(System.IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int get_id(System.IntPtr L)
		{
			// Slot 1 holds the indexed value; null means no SceneData is attached to it.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneData obj = (SceneData)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				// A table in slot 1 is reported as an unknown member, any other value as indexing
				// nil; every accessor below repeats this split.
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name id");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index id on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.id);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int get_name(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneData obj = (SceneData)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name name");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index name on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.name);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int get_icon(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneData obj = (SceneData)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name icon");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.icon);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int set_id(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneData obj = (SceneData)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name id");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index id on a nil value");
				}
			}

			// Slot 2 holds the key, so the assigned value is in slot 3; the cast to uint drops any
			// fraction, so 12.9 stores 12.
			obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
			// Setters return 0 because they push nothing back to Lua.
			return 0;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int set_name(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneData obj = (SceneData)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name name");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index name on a nil value");
				}
			}

			obj.name = LuaScriptMgr.GetString(L, 3);
			return 0;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
		static int set_icon(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SceneData obj = (SceneData)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name icon");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
				}
			}

			obj.icon = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
	}
