/*
 * Exposes the .NET List<AttrNameData> to Lua scripts as a library named AttrNameDataList. Register
 * builds one table of method callbacks and one of property getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack, with the list
 * itself in slot 1 for instance calls. It forwards the call to the list and returns how many
 * results it pushed back. Bad argument counts or types are reported through LuaDLL.luaL_error, and
 * indices from Lua reach the list unchanged, so they are zero-based.
 */
using System;
using LuaInterface;
public class AttrNameDataListWrap {
	public static void Register(IntPtr L) {
		// Each entry pairs a Lua-visible name with its callback; "New" maps to
		// _CreateAttrNameDataList, and get_Item and set_Item are registered as methods under those
		// names.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Add", Add),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Contains", Contains),
			new LuaMethod("GetEnumerator", GetEnumerator),
			new LuaMethod("IndexOf", IndexOf),
			new LuaMethod("Remove", Remove),
			new LuaMethod("RemoveAt", RemoveAt),
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("set_Item", set_Item),
			new LuaMethod("New", _CreateAttrNameDataList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Count has a null setter, so of these two fields only Capacity gets an assignment
		// callback.
		LuaField[] fields = new LuaField[]{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		LuaScriptMgr.RegisterLib(L, "AttrNameDataList", typeof(System.Collections.Generic.List<AttrNameData>), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// The same List&lt;AttrNameData&gt; type given to RegisterLib; GetClassType pushes this cached
	/// value.
	/// </summary>
	static Type classType = typeof(System.Collections.Generic.List<AttrNameData>);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAttrNameDataList(IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// Overloads are chosen first by argument count and then by type; no arguments gives an
		// empty list.
		if (count == 0) {
			System.Collections.Generic.List<AttrNameData> obj = new System.Collections.Generic.List<AttrNameData>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		} else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int))) {
			// The int check runs before the IEnumerable check, so a number picks the capacity
			// constructor: New(8) yields an empty list with capacity 8, and 8.7 is truncated to 8
			// by the cast.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<AttrNameData> obj = new System.Collections.Generic.List<AttrNameData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		} else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<AttrNameData>))) {
			// Any other single argument must be an IEnumerable<AttrNameData>, whose elements are
			// copied into the new list.
			System.Collections.Generic.IEnumerable<AttrNameData> arg0 = (System.Collections.Generic.IEnumerable<AttrNameData>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<AttrNameData>));
			System.Collections.Generic.List<AttrNameData> obj = new System.Collections.Generic.List<AttrNameData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Reached for two or more arguments, or for one argument that is neither a number nor an
		// IEnumerable<AttrNameData>.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<AttrNameData>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)o;

		// A null here means slot 1 held no list; a table gets the unknown-member message, anything
		// else the nil-value one.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			} else {
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// luaL_error does not return to its caller, so this push runs only when slot 1 held a
		// list.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name Count");
			} else {
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			} else {
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// The value is read from slot 3, not 2, so the caller must place the new capacity there; a
		// value below Count makes List throw ArgumentOutOfRangeException.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L) {
		// Exactly two slots are required: the list and the item.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
		AttrNameData arg0 = (AttrNameData)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrNameData));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
		AttrNameData arg0 = (AttrNameData)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrNameData));
		// Contains, IndexOf and Remove all compare items with the default equality for
		// AttrNameData.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
		System.Collections.Generic.List<AttrNameData>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L) {
		// The count includes the list in slot 1, so 2, 3 and 4 select IndexOf(item), IndexOf(item,
		// start) and IndexOf(item, start, count).
		int count = LuaDLL.lua_gettop(L);

		if (count == 2) {
			System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
			AttrNameData arg0 = (AttrNameData)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrNameData));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		} else if (count == 3) {
			System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
			AttrNameData arg0 = (AttrNameData)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrNameData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// For list:IndexOf(x, 2) the search starts at zero-based index 2; -1 is pushed when
			// nothing matches.
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		} else if (count == 4) {
			System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
			AttrNameData arg0 = (AttrNameData)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrNameData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// With list:IndexOf(x, 1, 3) only indices 1, 2 and 3 are searched.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<AttrNameData>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
		AttrNameData arg0 = (AttrNameData)LuaScriptMgr.GetNetObject(L, 2, typeof(AttrNameData));
		// Only the first match is removed, and true is pushed only if something was removed.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
		// The index is zero-based: RemoveAt(0) drops the first element and shifts the rest down by
		// one.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
		// The number is truncated to int, so get_Item(1.9) reads index 1, the second element; an
		// index outside 0..Count-1 makes the list throw.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		AttrNameData o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<AttrNameData> obj = (System.Collections.Generic.List<AttrNameData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<AttrNameData>");
		// Slot 2 is the zero-based index and slot 3 the new element; this can only replace an
		// existing entry, never append one.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		AttrNameData arg1 = (AttrNameData)LuaScriptMgr.GetNetObject(L, 3, typeof(AttrNameData));
		obj[arg0] = arg1;
		return 0;
	}
}
