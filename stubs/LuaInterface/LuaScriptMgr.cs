// Stands in for the uLua plug-in's LuaScriptMgr, LuaMethod and LuaField (global namespace, as the
// Wrap classes name them), written from what the Wrap classes call. Every Lua operation is handed
// on to the KeraLua package. C# objects travel into Lua as userdata that carry an id; the type's
// library table, made by RegisterLib, is their metatable. Objects of a type without a library reach
// their public members by reflection, as uLua's LuaInterface layer serves them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using KeraLua;
using LuaInterface;

public struct LuaMethod
{
	public string name;
	public LuaCSFunction func;

	public LuaMethod(string name, LuaCSFunction func)
	{
		this.name = name;
		this.func = func;
	}
}

public struct LuaField
{
	public string name;
	public LuaCSFunction getter;
	public LuaCSFunction setter;

	public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
	{
		this.name = name;
		this.getter = getter;
		this.setter = setter;
	}
}

public class LuaScriptMgr
{
	// The class machinery on the Lua side. A library table is also the metatable of its type's
	// userdata: methods are its raw entries, field getters and setters sit in ".get" and ".set"
	// (false marks a read-only field), ".base" names the base type's table. A C# function reports
	// an error by returning the sentinel and the message, and its Lua wrapper raises it, so no Lua
	// error ever unwinds through C# frames.
	const string Boot = @"
local R = debug.getregistry()
local classes, SENT = {}, {}
R['ulua.classes'] = classes
R['ulua.cache'] = setmetatable({}, {__mode = 'v'})
R['ulua.sent'] = SENT
local rawget, rawset, rawequal, error, getmetatable, setmetatable, tostring = rawget, rawset, rawequal, error, getmetatable, setmetatable, tostring
local function chk(a, ...)
	if rawequal(a, SENT) then error((...), 2) end
	return a, ...
end
R['ulua.wrap'] = function(f) return function(...) return chk(f(...)) end end
local function lookup(cls, self, k)
	while cls do
		local v = rawget(cls, k)
		if v ~= nil then return v end
		local g = rawget(cls, '.get')[k]
		if g then return g(self, k) end
		local b = rawget(cls, '.base')
		cls = b and classes[b]
	end
	return nil
end
local function store(cls, self, k, v)
	local c = cls
	while c do
		local s = rawget(c, '.set')[k]
		if s then return s(self, k, v) end
		if s == false then error('field ' .. tostring(k) .. ' is read-only', 2) end
		local b = rawget(c, '.base')
		c = b and classes[b]
	end
	if rawequal(self, cls) then rawset(cls, k, v) else error('unknown member name ' .. tostring(k), 2) end
end
local static = {__index = function(t, k) return lookup(t, t, k) end, __newindex = function(t, k, v) return store(t, t, k, v) end}
local index = function(self, k) return lookup(getmetatable(self), self, k) end
local newindex = function(self, k, v) return store(getmetatable(self), self, k, v) end
local defmt = {['.cs'] = true, ['.get'] = {}, ['.set'] = {}}
R['ulua.defmt'] = defmt
R['ulua.newclass'] = function(path, key, base)
	local t = _G
	for name in path:gmatch('[^%.]+') do
		local n = rawget(t, name)
		if n == nil then n = {} rawset(t, name, n) end
		t = n
	end
	t['.cs'], t['.get'], t['.set'], t['.base'] = true, {}, {}, base
	t.__index, t.__newindex = index, newindex
	t.__gc, t.__tostring, t.__eq = defmt.__gc, defmt.__tostring, defmt.__eq
	setmetatable(t, static)
	if key then classes[key] = t end
	return t
end
local write = ...
print = function(...)
	local n, parts = select('#', ...), {}
	for i = 1, n do parts[i] = tostring((select(i, ...))) end
	write(table.concat(parts, '\t'))
end
";

	public static LuaScriptMgr Instance;

	/// <summary>The state pointer of this manager's Lua state.</summary>
	public IntPtr L;

	Lua lua;

	static readonly object sync = new object();
	static readonly Dictionary<int, object> objects = new Dictionary<int, object>();
	static readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
	static int nextId;
	static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
	static readonly Dictionary<LuaCSFunction, int> functionIds = new Dictionary<LuaCSFunction, int>();
	static readonly KeraLua.LuaFunction dispatch = Dispatch;
	static readonly Dictionary<string, LuaCSFunction> methods = new Dictionary<string, LuaCSFunction>();

	public LuaScriptMgr()
	{
		lua = new Lua();
		lua.Encoding = System.Text.Encoding.UTF8;
		L = lua.Handle;
		Instance = this;
		lua.LoadString(Boot, "=ulua");
		PushClosure(lua, Write);
		lua.Call(1, 0);
		lua.GetField(LuaRegistry.Index, "ulua.defmt");
		SetRaw(lua, "__gc", Collect);
		SetRaw(lua, "__tostring", ToStringMeta);
		SetRaw(lua, "__eq", EqualsMeta);
		SetRaw(lua, "__index", IndexMeta);
		SetRaw(lua, "__newindex", NewIndexMeta);
		lua.Pop(1);
	}

	public object[] DoString(string chunk)
	{
		return Run(lua.LoadString(chunk, "=chunk"));
	}

	public object[] DoFile(string path)
	{
		return Run(lua.LoadString(File.ReadAllText(path), "@" + path));
	}

	public LuaTable NewTable()
	{
		lua.NewTable();
		LuaTable table = new LuaTable(L, -1);
		lua.Pop(1);
		return table;
	}

	object[] Run(LuaStatus loaded)
	{
		if (loaded != LuaStatus.OK)
		{
			string message = lua.ToString(-1, false);
			lua.Pop(1);
			throw new LuaException(message);
		}
		LuaInterface.LuaFunction chunk = new LuaInterface.LuaFunction(L, -1);
		lua.Pop(1);
		return chunk.Call();
	}

	// The one entry point from Lua into C#: the closure's upvalue names the LuaCSFunction to run.
	static int Dispatch(IntPtr L)
	{
		Lua lua = Lua.FromIntPtr(L);
		LuaCSFunction func;
		lock (sync)
		{
			func = functions[(int)lua.ToInteger(Lua.UpValueIndex(1))];
		}
		try
		{
			return func(L);
		}
		catch (Exception e)
		{
			lua.GetField(LuaRegistry.Index, "ulua.sent");
			lua.PushString(e is LuaException ? e.Message : e.GetType().Name + ": " + e.Message);
			return 2;
		}
	}

	/// <summary>Pushes a Lua function that runs func, with errors raised the Lua way.</summary>
	static void PushFunction(IntPtr L, LuaCSFunction func)
	{
		Lua lua = Lua.FromIntPtr(L);
		lua.GetField(LuaRegistry.Index, "ulua.wrap");
		PushClosure(lua, func);
		lua.Call(1, 1);
	}

	// The bare C closure over func, without the wrapper that raises its errors.
	static void PushClosure(Lua lua, LuaCSFunction func)
	{
		int id;
		lock (sync)
		{
			if (!functionIds.TryGetValue(func, out id))
			{
				id = functions.Count;
				functions.Add(func);
				functionIds[func] = id;
			}
		}
		lua.PushInteger(id);
		lua.PushCClosure(dispatch, 1);
	}

	static void SetRaw(Lua lua, string name, LuaCSFunction func)
	{
		lua.PushString(name);
		PushFunction(lua.Handle, func);
		lua.RawSet(-3);
	}

	static int Write(IntPtr L)
	{
		Console.WriteLine(Lua.FromIntPtr(L).ToString(1, false));
		return 0;
	}

	static int Collect(IntPtr L)
	{
		int id = Marshal.ReadInt32(Lua.FromIntPtr(L).ToUserData(1));
		lock (sync)
		{
			object o;
			if (objects.TryGetValue(id, out o))
			{
				objects.Remove(id);
				int current;
				if (!o.GetType().IsValueType && ids.TryGetValue(o, out current) && current == id)
				{
					ids.Remove(o);
				}
			}
		}
		return 0;
	}

	static int ToStringMeta(IntPtr L)
	{
		object o = GetLuaObject(L, 1);
		Lua.FromIntPtr(L).PushString(o == null ? "null" : o.ToString());
		return 1;
	}

	static int EqualsMeta(IntPtr L)
	{
		Lua.FromIntPtr(L).PushBoolean(object.Equals(GetLuaObject(L, 1), GetLuaObject(L, 2)));
		return 1;
	}

	// obj[number] is the indexer; obj.name a public field or property, or a method called as obj:name(...).
	static int IndexMeta(IntPtr L)
	{
		Lua lua = Lua.FromIntPtr(L);
		if (lua.Type(2) == LuaType.Number)
		{
			return Invoke(L, "get_Item");
		}
		object o = GetLuaObject(L, 1);
		string name = lua.ToString(2, false);
		FieldInfo f = o.GetType().GetField(name);
		PropertyInfo p = o.GetType().GetProperty(name);
		if (f != null || p != null)
		{
			Push(L, f != null ? f.GetValue(o) : p.GetValue(o));
		}
		else if (Array.Exists(o.GetType().GetMethods(), m => m.Name == name))
		{
			LuaCSFunction func;
			lock (sync)
			{
				if (!methods.TryGetValue(name, out func))
				{
					func = methods[name] = L1 => Invoke(L1, name);
				}
			}
			PushFunction(L, func);
		}
		else
		{
			LuaDLL.luaL_error(L, "unknown member name " + name);
		}
		return 1;
	}

	static int NewIndexMeta(IntPtr L)
	{
		object o = GetLuaObject(L, 1);
		string name = Lua.FromIntPtr(L).ToString(2, false);
		FieldInfo f = o.GetType().GetField(name);
		PropertyInfo p = o.GetType().GetProperty(name);
		if (f != null)
		{
			f.SetValue(o, GetNetObject(L, 3, f.FieldType));
		}
		else if (p != null)
		{
			p.SetValue(o, GetNetObject(L, 3, p.PropertyType));
		}
		else
		{
			LuaDLL.luaL_error(L, "unknown member name " + name);
		}
		return 0;
	}

	// Calls the object's public method of that name whose parameter count matches the arguments after it.
	static int Invoke(IntPtr L, string name)
	{
		object o = GetNetObjectSelf(L, 1, name);
		int n = LuaDLL.lua_gettop(L) - 1;
		MethodInfo m = Array.Find(o.GetType().GetMethods(), x => x.Name == name && x.GetParameters().Length == n);
		if (m == null)
		{
			LuaDLL.luaL_error(L, string.Format("no overload of {0} takes '{1}' arguments", name, n));
		}
		ParameterInfo[] ps = m.GetParameters();
		object[] args = new object[n];
		for (int i = 0; i < n; i++)
		{
			args[i] = GetNetObject(L, i + 2, ps[i].ParameterType);
		}
		Push(L, m.Invoke(o, BindingFlags.DoNotWrapExceptions, null, args, null));
		return 1;
	}

	static string TypeKey(Type t)
	{
		return t.FullName ?? t.Name;
	}

	public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
	{
		Lua lua = Lua.FromIntPtr(L);
		lua.GetField(LuaRegistry.Index, "ulua.newclass");
		lua.PushString(libName);
		if (t != null)
		{
			lua.PushString(TypeKey(t));
		}
		else
		{
			lua.PushNil();
		}
		if (baseType != null && baseType != typeof(object))
		{
			lua.PushString(TypeKey(baseType));
		}
		else
		{
			lua.PushNil();
		}
		lua.Call(3, 1);
		bool isEnum = t != null && t.IsEnum;
		foreach (LuaMethod reg in regs)
		{
			// An enum's library gives each named value through its getter; IntToEnum stays a function.
			if (isEnum && reg.name != "IntToEnum")
			{
				SetField(lua, ".get", reg.name, reg.func);
			}
			else
			{
				SetRaw(lua, reg.name, reg.func);
			}
		}
		if (fields != null)
		{
			foreach (LuaField field in fields)
			{
				SetField(lua, ".get", field.name, field.getter);
				SetField(lua, ".set", field.name, field.setter);
			}
		}
		lua.Pop(1);
	}

	public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs)
	{
		RegisterLib(L, libName, t, regs, null, null);
	}

	public static void RegisterLib(IntPtr L, string libName, LuaMethod[] regs)
	{
		RegisterLib(L, libName, null, regs, null, null);
	}

	// Sets part[name] = func in the class table at the top; a null func is stored as false.
	static void SetField(Lua lua, string part, string name, LuaCSFunction func)
	{
		lua.PushString(part);
		lua.RawGet(-2);
		lua.PushString(name);
		if (func != null)
		{
			PushFunction(lua.Handle, func);
		}
		else
		{
			lua.PushBoolean(false);
		}
		lua.RawSet(-3);
		lua.Pop(1);
	}

	public static void Push(IntPtr L, object o)
	{
		Lua lua = Lua.FromIntPtr(L);
		if (o == null)
		{
			lua.PushNil();
		}
		else if (o is bool)
		{
			lua.PushBoolean((bool)o);
		}
		else if (o is string)
		{
			lua.PushString((string)o);
		}
		else if (o is int || o is uint || o is long || o is short || o is ushort || o is byte || o is sbyte)
		{
			lua.PushInteger(Convert.ToInt64(o));
		}
		else if (o is ulong)
		{
			lua.PushInteger((long)(ulong)o);
		}
		else if (o is float || o is double || o is decimal)
		{
			lua.PushNumber(Convert.ToDouble(o));
		}
		else if (o is LuaRef)
		{
			((LuaRef)o).PushSelf(lua);
		}
		else if (o is LuaStringBuffer)
		{
			lua.PushBuffer(((LuaStringBuffer)o).buffer);
		}
		else if (o is LuaCSFunction)
		{
			PushFunction(L, (LuaCSFunction)o);
		}
		else
		{
			PushObject(L, o);
		}
	}

	/// <summary>Pushes o as userdata; the same object gives the same userdata while Lua holds it.</summary>
	public static void PushObject(IntPtr L, object o)
	{
		Lua lua = Lua.FromIntPtr(L);
		if (o == null)
		{
			lua.PushNil();
			return;
		}
		bool shared = !o.GetType().IsValueType;
		int id;
		lock (sync)
		{
			if (shared && ids.TryGetValue(o, out id))
			{
				lua.GetField(LuaRegistry.Index, "ulua.cache");
				if (lua.RawGetInteger(-1, id) != LuaType.Nil)
				{
					lua.Remove(-2);
					return;
				}
				lua.Pop(2);
			}
			id = ++nextId;
			objects[id] = o;
			if (shared)
			{
				ids[o] = id;
			}
		}
		Marshal.WriteInt32(lua.NewUserData(sizeof(int)), id);
		PushMetatable(lua, o.GetType());
		lua.SetMetaTable(-2);
		if (shared)
		{
			lua.GetField(LuaRegistry.Index, "ulua.cache");
			lua.PushCopy(-2);
			lua.RawSetInteger(-2, id);
			lua.Pop(1);
		}
	}

	// The library table of t or of its nearest registered base type, else the plain object table.
	static void PushMetatable(Lua lua, Type t)
	{
		lua.GetField(LuaRegistry.Index, "ulua.classes");
		for (; t != null; t = t.BaseType)
		{
			if (lua.GetField(-1, TypeKey(t)) == LuaType.Table)
			{
				lua.Remove(-2);
				return;
			}
			lua.Pop(1);
		}
		lua.Pop(1);
		lua.GetField(LuaRegistry.Index, "ulua.defmt");
	}

	public static void PushValue(IntPtr L, object obj)
	{
		PushObject(L, obj);
	}

	/// <summary>Pushes a Lua sequence of the array's items.</summary>
	public static void PushArray(IntPtr L, Array array)
	{
		Lua lua = Lua.FromIntPtr(L);
		if (array == null)
		{
			lua.PushNil();
			return;
		}
		lua.CreateTable(array.Length, 0);
		for (int i = 0; i < array.Length; i++)
		{
			Push(L, array.GetValue(i));
			lua.RawSetInteger(-2, i + 1);
		}
	}

	/// <summary>The C# object that the userdata at stackPos carries, else null.</summary>
	public static object GetLuaObject(IntPtr L, int stackPos)
	{
		Lua lua = Lua.FromIntPtr(L);
		if (lua.Type(stackPos) != LuaType.UserData || !lua.GetMetaTable(stackPos))
		{
			return null;
		}
		bool ours = lua.GetField(-1, ".cs") == LuaType.Boolean;
		lua.Pop(2);
		if (!ours)
		{
			return null;
		}
		int id = Marshal.ReadInt32(lua.ToUserData(stackPos));
		lock (sync)
		{
			object o;
			objects.TryGetValue(id, out o);
			return o;
		}
	}

	/// <summary>The value at stackPos as C#: nil, boolean, number (double), string, table, function or a carried object.</summary>
	public static object GetObject(IntPtr L, int stackPos)
	{
		Lua lua = Lua.FromIntPtr(L);
		switch (lua.Type(stackPos))
		{
			case LuaType.Boolean:
				return lua.ToBoolean(stackPos);
			case LuaType.Number:
				return lua.ToNumber(stackPos);
			case LuaType.String:
				return lua.ToString(stackPos, false);
			case LuaType.Table:
				return new LuaTable(L, stackPos);
			case LuaType.Function:
				return new LuaInterface.LuaFunction(L, stackPos);
			case LuaType.UserData:
				return GetLuaObject(L, stackPos);
			default:
				return null;
		}
	}

	static void ArgError(IntPtr L, int stackPos, string expected)
	{
		LuaDLL.luaL_error(L, string.Format("bad argument #{0} ({1} expected, got {2})", stackPos, expected, Lua.FromIntPtr(L).TypeName(stackPos)));
	}

	/// <summary>The value at stackPos as the given type; a value of another type raises a Lua error.</summary>
	public static object GetNetObject(IntPtr L, int stackPos, Type type)
	{
		object o = GetObject(L, stackPos);
		if (o == null || type.IsInstanceOfType(o))
		{
			return o;
		}
		if (o is double && type.IsEnum)
		{
			return Enum.ToObject(type, (long)(double)o);
		}
		if (o is double && type.IsPrimitive)
		{
			return Convert.ChangeType(o, type);
		}
		ArgError(L, stackPos, type.Name);
		return null;
	}

	/// <summary>The object a method is called on; anything but a carried object raises a Lua error.</summary>
	public static object GetNetObjectSelf(IntPtr L, int stackPos, string type)
	{
		object o = GetLuaObject(L, stackPos);
		if (o == null)
		{
			LuaDLL.luaL_error(L, string.Format("expected {0} at argument #{1}; call the method with ':'", type, stackPos));
		}
		return o;
	}

	public static UnityEngine.Object GetUnityObject(IntPtr L, int stackPos, Type type)
	{
		return (UnityEngine.Object)GetNetObject(L, stackPos, type);
	}

	public static UnityEngine.Object GetUnityObjectSelf(IntPtr L, int stackPos, string type)
	{
		return (UnityEngine.Object)GetNetObjectSelf(L, stackPos, type);
	}

	public static double GetNumber(IntPtr L, int stackPos)
	{
		Lua lua = Lua.FromIntPtr(L);
		if (!lua.IsNumber(stackPos))
		{
			ArgError(L, stackPos, "number");
		}
		return lua.ToNumber(stackPos);
	}

	/// <summary>A string, a number as text, a carried object's ToString(), or null for nil.</summary>
	public static string GetString(IntPtr L, int stackPos)
	{
		Lua lua = Lua.FromIntPtr(L);
		LuaType type = lua.Type(stackPos);
		if (type == LuaType.String || type == LuaType.Number)
		{
			return lua.ToString(stackPos, false);
		}
		if (type == LuaType.Nil)
		{
			return null;
		}
		object o = GetLuaObject(L, stackPos);
		if (o == null)
		{
			ArgError(L, stackPos, "string");
		}
		return o.ToString();
	}

	/// <summary>A Lua string (or number), else a Lua error.</summary>
	public static string GetLuaString(IntPtr L, int stackPos)
	{
		Lua lua = Lua.FromIntPtr(L);
		if (!lua.IsStringOrNumber(stackPos))
		{
			ArgError(L, stackPos, "string");
		}
		return lua.ToString(stackPos, false);
	}

	public static bool GetBoolean(IntPtr L, int stackPos)
	{
		Lua lua = Lua.FromIntPtr(L);
		if (lua.Type(stackPos) != LuaType.Boolean)
		{
			ArgError(L, stackPos, "boolean");
		}
		return lua.ToBoolean(stackPos);
	}

	public static LuaStringBuffer GetStringBuffer(IntPtr L, int stackPos)
	{
		Lua lua = Lua.FromIntPtr(L);
		if (!lua.IsStringOrNumber(stackPos))
		{
			ArgError(L, stackPos, "string");
		}
		return new LuaStringBuffer(lua.ToBuffer(stackPos, false));
	}

	/// <summary>A function, or null for nil; another value raises a Lua error.</summary>
	public static LuaInterface.LuaFunction GetLuaFunction(IntPtr L, int stackPos)
	{
		LuaType type = Lua.FromIntPtr(L).Type(stackPos);
		if (type != LuaType.Function && type != LuaType.Nil)
		{
			ArgError(L, stackPos, "function");
		}
		return ToLuaFunction(L, stackPos);
	}

	/// <summary>The function at stackPos, unchecked: null for anything else.</summary>
	public static LuaInterface.LuaFunction ToLuaFunction(IntPtr L, int stackPos)
	{
		return GetObject(L, stackPos) as LuaInterface.LuaFunction;
	}

	/// <summary>A table, or null for nil; another value raises a Lua error.</summary>
	public static LuaTable GetLuaTable(IntPtr L, int stackPos)
	{
		LuaType type = Lua.FromIntPtr(L).Type(stackPos);
		if (type != LuaType.Table && type != LuaType.Nil)
		{
			ArgError(L, stackPos, "table");
		}
		return ToLuaTable(L, stackPos);
	}

	/// <summary>The table at stackPos, unchecked: null for anything else.</summary>
	public static LuaTable ToLuaTable(IntPtr L, int stackPos)
	{
		return GetObject(L, stackPos) as LuaTable;
	}

	/// <summary>Raises a Lua error unless exactly count arguments were passed.</summary>
	public static void CheckArgsCount(IntPtr L, int count)
	{
		int n = LuaDLL.lua_gettop(L);
		if (n != count)
		{
			LuaDLL.luaL_error(L, string.Format("no overload for method takes '{0}' arguments", n));
		}
	}

	/// <summary>True when each argument from begin on can be read as the type given for it.</summary>
	public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
	{
		Lua lua = Lua.FromIntPtr(L);
		for (int i = 0; i < types.Length; i++)
		{
			int pos = begin + i;
			Type t = types[i];
			bool ok;
			switch (lua.Type(pos))
			{
				case LuaType.Nil:
					ok = !t.IsValueType;
					break;
				case LuaType.Number:
					ok = t.IsPrimitive && t != typeof(bool) || t.IsEnum;
					break;
				case LuaType.String:
					ok = t == typeof(string);
					break;
				case LuaType.Boolean:
					ok = t == typeof(bool);
					break;
				case LuaType.Table:
					ok = t == typeof(LuaTable);
					break;
				case LuaType.Function:
					ok = t == typeof(LuaInterface.LuaFunction);
					break;
				case LuaType.UserData:
					object o = GetLuaObject(L, pos);
					ok = o != null && t.IsInstanceOfType(o);
					break;
				default:
					ok = false;
					break;
			}
			if (!ok)
			{
				return false;
			}
		}
		return true;
	}
}
