/*
 * Exposes the static members of SDKStaticManager to Lua scripts: Register builds a table of
 * name-to-handler pairs and hands it to LuaScriptMgr.RegisterLib under the global name
 * SDKStaticManager. Every handler follows one pattern: check the argument count, read arguments
 * from the Lua stack by position starting at 1, convert them to the C# parameter types, call the
 * matching static method, push any result, and return how many values were pushed. Most handlers
 * pass a Lua callback straight through as a LuaFunction, while Pay wraps it in a C# delegate. The
 * only state kept is the cached Type object.
 */
using UnityEngine;
using System;
using LuaInterface;

public class SDKStaticManagerWrap
{
	/// <summary>
	/// Must run against a live Lua state before scripts use SDKStaticManager; the script-visible
	/// names are the strings in regs, so renaming a C# handler leaves the Lua API unchanged but
	/// editing a string breaks existing scripts.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("UserOpenID", UserOpenID),
			new LuaMethod("OpenUrl", OpenUrl),
			new LuaMethod("GetStringToBase64", GetStringToBase64),
			new LuaMethod("GetAreaId", GetAreaId),
			new LuaMethod("GetOpenID", GetOpenID),
			new LuaMethod("GetAccesskey", GetAccesskey),
			new LuaMethod("GetZoneId", GetZoneId),
			new LuaMethod("Screenshot", Screenshot),
			new LuaMethod("ScreenShotArea", ScreenShotArea),
			new LuaMethod("GetShareResRandom", GetShareResRandom),
			new LuaMethod("Share", Share),
			new LuaMethod("ShareURL", ShareURL),
			new LuaMethod("GetShareType", GetShareType),
			new LuaMethod("SharePhoto", SharePhoto),
			new LuaMethod("ShareAnnounceToGroup", ShareAnnounceToGroup),
			new LuaMethod("Pay", Pay),
			new LuaMethod("LoginOut", LoginOut),
			new LuaMethod("TeamBindGroup", TeamBindGroup),
			new LuaMethod("TeamJoinGroup", TeamJoinGroup),
			new LuaMethod("TeamUnbindGroup", TeamUnbindGroup),
			new LuaMethod("TeamQueryGroup", TeamQueryGroup),
			new LuaMethod("GetAppId", GetAppId),
			new LuaMethod("CanShare", CanShare),
			new LuaMethod("GetPfKey", GetPfKey),
			new LuaMethod("UpdateFriendsShareState", UpdateFriendsShareState),
			new LuaMethod("FB_Friend_Invitation", FB_Friend_Invitation),
			new LuaMethod("GetLocationInfo", GetLocationInfo),
			new LuaMethod("GetNearbyPersonInfo", GetNearbyPersonInfo),
			new LuaMethod("CleanLocation", CleanLocation),
			new LuaMethod("New", _CreateSDKStaticManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No fields or properties are exported, so scripts reach the manager only through the
		// methods above.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "SDKStaticManager", typeof(SDKStaticManager), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Backs SDKStaticManager.New in Lua. Only the zero-argument form is accepted; any argument,
	/// e.g. New(1), falls through to luaL_error and raises a Lua error instead of creating an
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSDKStaticManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SDKStaticManager obj = new SDKStaticManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: SDKStaticManager.New");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(SDKStaticManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Zero-argument getter pattern shared by GetOpenID, GetAccesskey, GetAppId, GetPfKey,
	/// GetAreaId and GetZoneId; returning 1 tells Lua that one result was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UserOpenID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string ret = SDKStaticManager.UserOpenID();
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	/// <summary>
	/// Returns 0 because nothing is pushed, so the Lua call yields no values; the same holds for
	/// every handler whose target returns void.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenUrl(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		SDKStaticManager.OpenUrl(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStringToBase64(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string ret = SDKStaticManager.GetStringToBase64(arg0);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAreaId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		uint ret = SDKStaticManager.GetAreaId();
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOpenID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string ret = SDKStaticManager.GetOpenID();
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAccesskey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string ret = SDKStaticManager.GetAccesskey();
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetZoneId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		uint ret = SDKStaticManager.GetZoneId();
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	/// <summary>
	/// The Lua function in slot 1 is passed to the manager unchanged; when it runs is decided by
	/// SDKStaticManager.Screenshot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Screenshot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		SDKStaticManager.Screenshot(arg0);
		return 0;
	}

	/// <summary>
	/// Expects exactly five arguments: a Camera, then four numbers narrowed from Lua's double to
	/// float and passed on in the same order; the returned string goes back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenShotArea(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Camera));
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
		float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
		float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
		float arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
		string ret = SDKStaticManager.ScreenShotArea(arg0, arg1, arg2, arg3, arg4);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	/// <summary>
	/// The cast to uint drops any fraction, so 2.9 becomes 2. The ShareRes result is pushed with
	/// PushObject rather than the Push overloads used for strings and numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShareResRandom(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		ShareRes ret = SDKStaticManager.GetShareResRandom(arg0);
		LuaScriptMgr.PushObject(L, ret);
		return 1;
	}

	/// <summary>
	/// Argument order is number, string, callback; the callback must sit in the third slot because
	/// that slot is read with GetLuaFunction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Share(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		SDKStaticManager.Share(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Five arguments: a uint, an int, two strings and a trailing callback; the numeric casts
	/// truncate, e.g. 4.5 becomes 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareURL(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		string arg3 = LuaScriptMgr.GetLuaString(L, 4);
		LuaFunction arg4 = LuaScriptMgr.GetLuaFunction(L, 5);
		SDKStaticManager.ShareURL(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShareType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		uint ret = SDKStaticManager.GetShareType(arg0);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SharePhoto(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 4);
		SDKStaticManager.SharePhoto(arg0, arg1, arg2, arg3);
		return 0;
	}

	/// <summary>
	/// Unlike the other share handlers, the string comes first here, followed by two uint values
	/// and the callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareAnnounceToGroup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint arg2 = (uint)LuaScriptMgr.GetNumber(L, 3);
		LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 4);
		SDKStaticManager.ShareAnnounceToGroup(arg0, arg1, arg2, arg3);
		return 0;
	}

	/// <summary>
	/// The second argument may be a Lua function or an existing PayCallBack delegate object; the
	/// Lua type of slot 2 decides how arg1 is built.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		SDKManager.PaymentManager.PayCallBack arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// Any value that is not a Lua function is converted with GetNetObject as a PayCallBack.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (SDKManager.PaymentManager.PayCallBack)LuaScriptMgr.GetNetObject(L, 2, typeof(SDKManager.PaymentManager.PayCallBack));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Wraps the Lua function in a PayCallBack. The closure captures both func and the
			// state pointer L from this call; each invocation pushes its single argument param0
			// and calls func in protected mode with one argument, using the top recorded by
			// BeginPCall.
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// The bool returned by SDKStaticManager.Pay is the only value Lua receives.
		bool ret = SDKStaticManager.Pay(arg0, arg1);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginOut(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKStaticManager.LoginOut();
		return 0;
	}

	/// <summary>
	/// Same shape as TeamJoinGroup and TeamUnbindGroup: an int, a string and a callback in that
	/// order; TeamQueryGroup drops the string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TeamBindGroup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		SDKStaticManager.TeamBindGroup(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TeamJoinGroup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		SDKStaticManager.TeamJoinGroup(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TeamUnbindGroup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
		SDKStaticManager.TeamUnbindGroup(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TeamQueryGroup(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		SDKStaticManager.TeamQueryGroup(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAppId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string ret = SDKStaticManager.GetAppId();
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	/// <summary>
	/// CanShare returns an int, not a bool, so Lua receives a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanShare(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		int ret = SDKStaticManager.CanShare(arg0);
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPfKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string ret = SDKStaticManager.GetPfKey();
		LuaScriptMgr.Push(L, ret);
		return 1;
	}

	/// <summary>
	/// The table is passed on as a LuaTable reference; its contents are read by
	/// SDKStaticManager.UpdateFriendsShareState, not here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateFriendsShareState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 1);
		SDKStaticManager.UpdateFriendsShareState(arg0);
		return 0;
	}

	/// <summary>
	/// Takes a uint, three strings and a callback, five arguments in all.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FB_Friend_Invitation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		string arg3 = LuaScriptMgr.GetLuaString(L, 4);
		LuaFunction arg4 = LuaScriptMgr.GetLuaFunction(L, 5);
		SDKStaticManager.FB_Friend_Invitation(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	/// <summary>
	/// Despite the Get prefix, this pushes no value, so the Lua call returns nothing;
	/// GetNearbyPersonInfo behaves the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLocationInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKStaticManager.GetLocationInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNearbyPersonInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKStaticManager.GetNearbyPersonInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CleanLocation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		SDKStaticManager.CleanLocation();
		return 0;
	}
}
