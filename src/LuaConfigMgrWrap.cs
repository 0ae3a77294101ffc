/*
 * Exposes the static config lookups of LuaConfigMgr to Lua scripts as a library table named
 * "LuaConfigMgr". Register pairs each Lua-visible name with a callback and passes the list to
 * LuaScriptMgr.RegisterLib. Each callback checks the argument count, reads its arguments from the
 * Lua stack by position, forwards them to the matching LuaConfigMgr method, pushes the one result
 * and returns 1, the number of values handed back to Lua.
 */
using System;
using LuaInterface;

public class LuaConfigMgrWrap
{
	public static void Register(IntPtr L)
	{
		// The string in each entry is the key Lua code calls; "New" maps to a callback that only
		// raises an error.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetConfigDataLuaTable", GetConfigDataLuaTable),
			new LuaMethod("GetConfigDataInt32", GetConfigDataInt32),
			new LuaMethod("GetConfigDataUInt32", GetConfigDataUInt32),
			new LuaMethod("GetConfigDataIEnumerable", GetConfigDataIEnumerable),
			new LuaMethod("GetConfigDataIList", GetConfigDataIList),
			new LuaMethod("GetConfigDataIDictionary", GetConfigDataIDictionary),
			new LuaMethod("GenerateuintDict", GenerateuintDict),
			new LuaMethod("New", _CreateLuaConfigMgr),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaScriptMgr.RegisterLib(L, "LuaConfigMgr", methods);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaConfigMgr(IntPtr L)
	{
		// Raises a Lua error, so a Lua call to LuaConfigMgr.New gets an error instead of an
		// instance.
		LuaDLL.luaL_error(L, "LuaConfigMgr class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Set once when the wrapper type is initialised, so GetClassType pushes this same Type object
	/// on every call.
	/// </summary>
	static Type classType = typeof(LuaConfigMgr);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataLuaTable(IntPtr L)
	{
		// Any count other than three is rejected; for LuaConfigMgr.GetConfigDataLuaTable("A", "b",
		// t), slot 1 is "A", slot 2 is "b" and slot 3 is t.
		LuaScriptMgr.CheckArgsCount(L, 3);
		string datatype = LuaScriptMgr.GetLuaString(L, 1);
		string mode = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable fieldAttrTable = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable o = LuaConfigMgr.GetConfigDataLuaTable(datatype, mode, fieldAttrTable);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataInt32(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string datatype = LuaScriptMgr.GetLuaString(L, 1);
		string mode = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable fieldAttrTable = LuaScriptMgr.GetLuaTable(L, 3);
		// The int result goes back to Lua as a number.
		int o = LuaConfigMgr.GetConfigDataInt32(datatype, mode, fieldAttrTable);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataUInt32(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string datatype = LuaScriptMgr.GetLuaString(L, 1);
		string mode = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable fieldAttrTable = LuaScriptMgr.GetLuaTable(L, 3);
		UInt32 o = LuaConfigMgr.GetConfigDataUInt32(datatype, mode, fieldAttrTable);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIEnumerable(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string datatype = LuaScriptMgr.GetLuaString(L, 1);
		string mode = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable fieldAttrTable = LuaScriptMgr.GetLuaTable(L, 3);
		// Although named for IEnumerable, this hands Lua a LuaTable, as do the IList and
		// IDictionary variants below.
		LuaTable o = LuaConfigMgr.GetConfigDataIEnumerable(datatype, mode, fieldAttrTable);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string datatype = LuaScriptMgr.GetLuaString(L, 1);
		string mode = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable fieldAttrTable = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable o = LuaConfigMgr.GetConfigDataIList(datatype, mode, fieldAttrTable);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigDataIDictionary(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string datatype = LuaScriptMgr.GetLuaString(L, 1);
		string mode = LuaScriptMgr.GetLuaString(L, 2);
		LuaTable fieldAttrTable = LuaScriptMgr.GetLuaTable(L, 3);
		LuaTable o = LuaConfigMgr.GetConfigDataIDictionary(datatype, mode, fieldAttrTable);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GenerateuintDict(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 must hold a .NET object that GetNetObject can return as an IDictionary; the cast
		// relies on that.
		System.Collections.IDictionary dictobj = (System.Collections.IDictionary)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IDictionary));
		LuaTable o = LuaConfigMgr.GenerateuintDict(dictobj);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
