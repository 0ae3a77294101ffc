/*
 * Exposes the MediaPlayer component to Lua with MonoBehaviour as its base. It adds only a Load
 * method and == comparison, registers no fields and refuses construction from Lua.
 */
using System;
using LuaInterface;
using UnityEngine;

public class MediaPlayerWrap
{
	private static Type classType = typeof(MediaPlayer);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Load", Load),
			new LuaMethod("New", _CreateMediaPlayer),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		// An empty field array registers the class with no readable or writable properties of its
		// own.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "MediaPlayer", typeof(MediaPlayer), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMediaPlayer(IntPtr L)
	{
		LuaDLL.luaL_error(L, "MediaPlayer class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, MediaPlayerWrap.classType);
		return 1;
	}

	/// <summary>
	/// Called from Lua as player:Load(path), so the player is argument 1 and the path is argument
	/// 2, and exactly two arguments are required. The path string is passed directly to
	/// MediaPlayer.Load, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Load(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MediaPlayer mediaPlayer = (MediaPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MediaPlayer");
		string path = LuaScriptMgr.GetLuaString(L, 2);
		mediaPlayer.Load(path);
		return 0;
	}

	/// <summary>
	/// Same equality as in MaterialWrap: operands that are not a UnityEngine.Object become null
	/// before the comparison.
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
