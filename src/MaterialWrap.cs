/*
 * Exposes UnityEngine.Material to Lua under that name, with UnityEngine.Object as its base.
 * Scripts can read and write renderQueue, get the Type and compare materials with ==, but cannot
 * construct one from Lua.
 */
using System;
using LuaInterface;
using UnityEngine;

public class MaterialWrap
{
	private static Type classType = typeof(Material);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateMaterial),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("renderQueue", get_renderQueue, set_renderQueue)
		};
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Material", typeof(Material), regs, fields, typeof(UnityEngine.Object));
	}

	/// <summary>
	/// New always raises a Lua error, so Material instances must be pushed into Lua from C# rather
	/// than created by this constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMaterial(IntPtr L)
	{
		LuaDLL.luaL_error(L, "Material class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, MaterialWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderQueue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Material material = (Material)o;
		if (material == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name renderQueue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index renderQueue on a nil value");
			}
		}
		LuaScriptMgr.Push(L, material.renderQueue);
		return 1;
	}

	/// <summary>
	/// Reads the new value from index 3, the value slot of an assignment, and truncates it to int,
	/// so 3000.9 becomes 3000.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_renderQueue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Material material = (Material)o;
		if (material == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name renderQueue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index renderQueue on a nil value");
			}
		}
		material.renderQueue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Implements Lua's == for materials. Both operands are cast with as, so anything that is not a
	/// UnityEngine.Object becomes null, and two such operands compare equal. The comparison uses
	/// UnityEngine.Object's == operator because both variables have that static type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
