/*
 * Binds the ModelsShow MonoBehaviour to Lua. Register builds one table of methods and one of
 * fields, then registers them under "ModelsShow" with MonoBehaviour as the base type. Field
 * accessors take the target object from stack slot 1, and setters take the new value from slot 3.
 * Method wrappers check the argument count, resolve self from slot 1 and forward the call to
 * ModelsShow. New always raises a Lua error, and __eq compares two Unity objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class ModelsShowWrap
{
	public ModelsShowWrap()
	{
	}

	private static Type classType = typeof(ModelsShow);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("RefreshCamera", new LuaCSFunction(ModelsShowWrap.RefreshCamera)),
			new LuaMethod("ChangeModePos", new LuaCSFunction(ModelsShowWrap.ChangeModePos)),
			new LuaMethod("New", new LuaCSFunction(ModelsShowWrap._CreateModelsShow)),
			new LuaMethod("GetClassType", new LuaCSFunction(ModelsShowWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(ModelsShowWrap.Lua_Eq))
		};
		// Both fields get a getter and a setter, so Lua can read and assign both of them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("models", new LuaCSFunction(ModelsShowWrap.get_models), new LuaCSFunction(ModelsShowWrap.set_models)),
			new LuaField("nguiTexture", new LuaCSFunction(ModelsShowWrap.get_nguiTexture), new LuaCSFunction(ModelsShowWrap.set_nguiTexture))
		};
		LuaScriptMgr.RegisterLib(L, "ModelsShow", typeof(ModelsShow), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateModelsShow(IntPtr L)
	{
		// luaL_error raises a Lua error. The return value is there only to satisfy the C#
		// signature.
		LuaDLL.luaL_error(L, "ModelsShow class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ModelsShowWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_models(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ModelsShow modelsShow = (ModelsShow)luaObject;
		// A null target is reported in one of two ways. If slot 1 held a Lua table, the member
		// name is treated as unknown. Any other value, such as nil, gets an indexing error.
		if (modelsShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name models");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index models on a nil value");
			}
		}
		// The list goes through PushObject as a plain object reference, not through the
		// Unity-object path used for nguiTexture.
		LuaScriptMgr.PushObject(L, modelsShow.models);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nguiTexture(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ModelsShow modelsShow = (ModelsShow)luaObject;
		if (modelsShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nguiTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nguiTexture on a nil value");
			}
		}
		// The cast to UnityEngine.Object selects the Push overload for Unity objects.
		LuaScriptMgr.Push(L, (UnityEngine.Object)modelsShow.nguiTexture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_models(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ModelsShow modelsShow = (ModelsShow)luaObject;
		if (modelsShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name models");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index models on a nil value");
			}
		}
		// The assigned value is read from slot 3. It follows the object in slot 1 and the field
		// name in slot 2, matching the argument order of a Lua __newindex call.
		modelsShow.models = (List<ModelShowItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<ModelShowItem>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nguiTexture(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		ModelsShow modelsShow = (ModelsShow)luaObject;
		if (modelsShow == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nguiTexture");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nguiTexture on a nil value");
			}
		}
		modelsShow.nguiTexture = (UITexture)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshCamera(IntPtr L)
	{
		// A colon call from Lua passes self as the first argument, so a count of 1 means
		// RefreshCamera takes no further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ModelsShow modelsShow = (ModelsShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ModelsShow");
		modelsShow.RefreshCamera();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeModePos(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ModelsShow modelsShow = (ModelsShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ModelsShow");
		// The Transform comes from slot 2, right after self.
		Transform t = (Transform)((UnityEngine.Object)LuaScriptMgr.GetUnityObject(L, 2, typeof(Transform)));
		modelsShow.ChangeModePos(t);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed object compares equal to null. Arguments
		// that are not Unity objects become null through the as cast. For example, two nil
		// arguments make this push true.
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
