// Stands in for the uLua plug-in's LuaInterface runtime (its native Lua calls), written from what
// the game's Wrap classes call. Every Lua operation is handed on to the KeraLua package.
using System;
using KeraLua;

namespace LuaInterface
{
	/// <summary>The Lua value types, numbered as in lua.h.</summary>
	public enum LuaTypes
	{
		LUA_TTABLE = 5,
		LUA_TFUNCTION = 6,
	}

	/// <summary>A C# function that Lua calls: it reads its arguments from the stack of luaState and returns how many results it pushed.</summary>
	public delegate int LuaCSFunction(IntPtr luaState);

	/// <summary>A Lua error, raised by luaL_error or met when C# calls into Lua.</summary>
	public class LuaException : Exception
	{
		public LuaException(string message) : base(message)
		{
		}
	}

	/// <summary>Marks a method that Lua calls back (needed by IL2CPP on devices; here only a marker).</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type t)
		{
		}
	}

	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr luaState)
		{
			return Lua.FromIntPtr(luaState).GetTop();
		}

		/// <summary>
		/// Raises a Lua error and does not return. The error travels as a LuaException up to the
		/// function Lua called, which hands it to Lua as a Lua error that pcall can catch.
		/// </summary>
		public static void luaL_error(IntPtr luaState, string message)
		{
			throw new LuaException(message);
		}

		public static LuaTypes lua_type(IntPtr luaState, int index)
		{
			return (LuaTypes)(int)Lua.FromIntPtr(luaState).Type(index);
		}

		public static double lua_tonumber(IntPtr luaState, int index)
		{
			return Lua.FromIntPtr(luaState).ToNumber(index);
		}
	}
}
