/*
 * Exposes List<SceneData> to Lua under the name SceneDataList, so scripts can build and edit lists
 * of SceneData. Register binds the method handlers plus two properties, Capacity (read/write) and
 * Count (read-only, registered with a null setter). Method handlers fetch the list from slot 1
 * with GetNetObjectSelf and forward to the matching List method; the property accessors use
 * GetLuaObject instead and do their own null check, choosing an error message by the Lua type of
 * slot 1. Indexes are the zero-based .NET ones, not Lua's one-based ones.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

public class SceneDataListWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Add", Add),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Contains", Contains),
			new LuaMethod("GetEnumerator", GetEnumerator),
			new LuaMethod("IndexOf", IndexOf),
			new LuaMethod("Remove", Remove),
			new LuaMethod("RemoveAt", RemoveAt),
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("set_Item", set_Item),
			new LuaMethod("New", _CreateSceneDataList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		LuaScriptMgr.RegisterLib(L, "SceneDataList", typeof(List<SceneData>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Picks a List constructor by argument count and type: none gives an empty list, one integer
	/// sets the initial capacity (New(16) reserves 16 slots while Count stays 0), and one
	/// enumerable of SceneData copies its elements. The int check runs first; any other arguments
	/// raise a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSceneDataList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<SceneData> obj = new List<SceneData>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			List<SceneData> obj = new List<SceneData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<SceneData>)))
		{
			IEnumerable<SceneData> arg0 = (IEnumerable<SceneData>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<SceneData>));
			List<SceneData> obj = new List<SceneData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<SceneData>.New");
		return 0;
	}

	static Type classType = typeof(List<SceneData>);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<SceneData> obj = (List<SceneData>)o;

		// A null list means slot 1 held no wrapped list; a Lua table gets an unknown-member error
		// and any other value a nil-index error. get_Count and set_Capacity repeat this check.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<SceneData> obj = (List<SceneData>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Count");
			else
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<SceneData> obj = (List<SceneData>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}

		// The value is read from slot 3, skipping slot 2, so the setter expects object, key, value
		// on the stack; the cast truncates, e.g. 10.8 becomes 10. A capacity below Count makes
		// List throw ArgumentOutOfRangeException.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
		SceneData arg0 = (SceneData)LuaScriptMgr.GetNetObject(L, 2, typeof(SceneData));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
		SceneData arg0 = (SceneData)LuaScriptMgr.GetNetObject(L, 2, typeof(SceneData));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the List enumerator struct; any Add, Remove or Clear on the list afterwards makes its
	/// next MoveNext throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
		List<SceneData>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The overload is chosen by argument count, self included: 2 calls IndexOf(item), 3 adds a
	/// start index, 4 adds start and count. For a list [a, b, a], IndexOf(a, 1) skips index 0 and
	/// returns 2; a miss returns -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
			SceneData arg0 = (SceneData)LuaScriptMgr.GetNetObject(L, 2, typeof(SceneData));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
			SceneData arg0 = (SceneData)LuaScriptMgr.GetNetObject(L, 2, typeof(SceneData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
			SceneData arg0 = (SceneData)LuaScriptMgr.GetNetObject(L, 2, typeof(SceneData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<SceneData>.IndexOf");
		return 0;
	}

	/// <summary>
	/// Removes only the first equal element and pushes whether one was found.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
		SceneData arg0 = (SceneData)LuaScriptMgr.GetNetObject(L, 2, typeof(SceneData));
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The index is zero-based: RemoveAt(0) removes the first element, and an index at or past
	/// Count throws from List.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	/// <summary>
	/// Zero-based like the .NET indexer, so get_Item(1) returns the second element; a Lua loop over
	/// 1..Count must subtract 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SceneData o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Replaces an existing element only and cannot append, so index Count throws just as in
	/// get_Item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SceneData> obj = (List<SceneData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SceneData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SceneData arg1 = (SceneData)LuaScriptMgr.GetNetObject(L, 3, typeof(SceneData));
		obj[arg0] = arg1;
		return 0;
	}
}
