/*
 * Exposes the static PlatformPrivilegeManager to Lua. Register builds one table of method
 * callbacks and one of field accessors and passes both to LuaScriptMgr.RegisterLib under the name
 * "PlatformPrivilegeManager". Each callback reads its arguments from the Lua stack by position and
 * converts them to the C# types the manager expects. It then calls the matching static member,
 * pushes any results back, and returns how many values it pushed. All state lives in the manager's
 * static members, so no callback here reads or creates an instance.
 */
using RefLib;
using System;
using LuaInterface;

public class PlatformPrivilegeManagerWrap
{
	public PlatformPrivilegeManagerWrap()
	{
	}
	
	/// <summary>
	/// Cached once per type, so GetClassType pushes the same Type object on every call instead of
	/// calling typeof again.
	/// </summary>
	static Type classType = typeof(PlatformPrivilegeManager);
	
	
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code uses; the delegate beside it is the
		// callback that runs. "New" and "GetClassType" are wrapper-only helpers and do not map to
		// manager methods.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CheckLoginPrivilege", CheckLoginPrivilege), 
			new LuaMethod("CheckLoginPrivilegeFlag", CheckLoginPrivilegeFlag), 
			new LuaMethod("CheckVipPrivilege", CheckVipPrivilege), 
			new LuaMethod("CheckVipPrivilegeFlag", CheckVipPrivilegeFlag), 
			new LuaMethod("CheckLinkFlagByIndex", CheckLinkFlagByIndex), 
			new LuaMethod("InitPrivilege", InitPrivilege), 
			new LuaMethod("FreshPrivilege", FreshPrivilege), 
			new LuaMethod("GetAwardByPackID", GetAwardByPackID), 
			new LuaMethod("PayMonth", PayMonth), 
			new LuaMethod("SetRedDotInfoByKey", SetRedDotInfoByKey), 
			new LuaMethod("GetRedDotInfoByKey", GetRedDotInfoByKey), 
			new LuaMethod("CheckRedDotInfoByKey", CheckRedDotInfoByKey), 
			new LuaMethod("RequestDataMore", RequestDataMore), 
			new LuaMethod("New", _CreatePlatformPrivilegeManager), 
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Entries whose setter is null are read-only from Lua: the eight platform and privilege
		// constants, IOS and PlatformFlag. Every other field can be both read and assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("NONE_PLATFORM", get_NONE_PLATFORM, null),
			new LuaField("WX_PLATFORM", get_WX_PLATFORM, null),
			new LuaField("QQ_PLATFORM", get_QQ_PLATFORM, null),
			new LuaField("NONE_PRIVILEGE", get_NONE_PRIVILEGE, null),
			new LuaField("WX_PRIVILEGE", get_WX_PRIVILEGE, null),
			new LuaField("QQ_PRIVILEGE", get_QQ_PRIVILEGE, null),
			new LuaField("QQ_VIP_PRIVILEGE", get_QQ_VIP_PRIVILEGE, null),
			new LuaField("QQ_SUPER_PRIVILEGE", get_QQ_SUPER_PRIVILEGE, null),
			new LuaField("OpenID", get_OpenID, set_OpenID),
			new LuaField("LoginPrivilegeQQFlag", get_LoginPrivilegeQQFlag, set_LoginPrivilegeQQFlag),
			new LuaField("LoginPrivilegeWXFlag", get_LoginPrivilegeWXFlag, set_LoginPrivilegeWXFlag),
			new LuaField("VipPrivilegeFlag", get_VipPrivilegeFlag, set_VipPrivilegeFlag),
			new LuaField("LinkOneFlag", get_LinkOneFlag, set_LinkOneFlag),
			new LuaField("LinkTwoFlag", get_LinkTwoFlag, set_LinkTwoFlag),
			new LuaField("LinkThreeFlag", get_LinkThreeFlag, set_LinkThreeFlag),
			new LuaField("LinkFourFlag", get_LinkFourFlag, set_LinkFourFlag),
			new LuaField("DataMoreFlag", get_DataMoreFlag, set_DataMoreFlag),
			new LuaField("LinkEnterFlag", get_LinkEnterFlag, set_LinkEnterFlag),
			new LuaField("XinYueFlag", get_XinYueFlag, set_XinYueFlag),
			new LuaField("DataMore", get_DataMore, set_DataMore),
			new LuaField("IOS", get_IOS, null),
			new LuaField("PlatformFlag", get_PlatformFlag, null),
			new LuaField("Platform", get_Platform, set_Platform),
			new LuaField("VipPrivilege", get_VipPrivilege, set_VipPrivilege),
			new LuaField("LoginPrivilege", get_LoginPrivilege, set_LoginPrivilege),
		};

		// The last argument is null, so this library is registered without a base type, unlike
		// wrappers that pass a parent class here.
		LuaScriptMgr.RegisterLib(L, "PlatformPrivilegeManager", typeof(PlatformPrivilegeManager), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlatformPrivilegeManager(IntPtr L)
	{
		// Calling New from Lua always raises an error. Nothing in this wrapper builds a manager
		// instance, because every member is reached statically.
		LuaDLL.luaL_error(L, "PlatformPrivilegeManager class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because exactly one value, the cached Type, is left on the stack for Lua.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NONE_PLATFORM(IntPtr L)
	{
		// Every getter follows this pattern: it ignores its stack arguments, pushes the current
		// static value, and returns 1.
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.NONE_PLATFORM);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WX_PLATFORM(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.WX_PLATFORM);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QQ_PLATFORM(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.QQ_PLATFORM);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NONE_PRIVILEGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.NONE_PRIVILEGE);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WX_PRIVILEGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.WX_PRIVILEGE);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QQ_PRIVILEGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.QQ_PRIVILEGE);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QQ_VIP_PRIVILEGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.QQ_VIP_PRIVILEGE);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QQ_SUPER_PRIVILEGE(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.QQ_SUPER_PRIVILEGE);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpenID(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.OpenID);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginPrivilegeQQFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LoginPrivilegeQQFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginPrivilegeWXFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LoginPrivilegeWXFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipPrivilegeFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.VipPrivilegeFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinkOneFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LinkOneFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinkTwoFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LinkTwoFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinkThreeFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LinkThreeFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinkFourFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LinkFourFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DataMoreFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.DataMoreFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinkEnterFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LinkEnterFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_XinYueFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.XinYueFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DataMore(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.DataMore);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IOS(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.IOS);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformFlag(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.PlatformFlag);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Platform(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.Platform);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipPrivilege(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.VipPrivilege);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginPrivilege(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlatformPrivilegeManager.LoginPrivilege);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OpenID(IntPtr L)
	{
		// Every setter takes the assigned value from stack slot 3 and does not read slots 1 and 2.
		// OpenID is read as a string; the flag setters below read booleans.
		PlatformPrivilegeManager.OpenID = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoginPrivilegeQQFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LoginPrivilegeQQFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoginPrivilegeWXFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LoginPrivilegeWXFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VipPrivilegeFlag(IntPtr L)
	{
		PlatformPrivilegeManager.VipPrivilegeFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LinkOneFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LinkOneFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LinkTwoFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LinkTwoFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LinkThreeFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LinkThreeFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LinkFourFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LinkFourFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DataMoreFlag(IntPtr L)
	{
		PlatformPrivilegeManager.DataMoreFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LinkEnterFlag(IntPtr L)
	{
		PlatformPrivilegeManager.LinkEnterFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_XinYueFlag(IntPtr L)
	{
		PlatformPrivilegeManager.XinYueFlag = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DataMore(IntPtr L)
	{
		PlatformPrivilegeManager.DataMore = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Platform(IntPtr L)
	{
		// The Lua number is cast to uint, which drops any fractional part, so assigning 5.7 stores
		// 5. VipPrivilege and LoginPrivilege are converted the same way.
		PlatformPrivilegeManager.Platform = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VipPrivilege(IntPtr L)
	{
		PlatformPrivilegeManager.VipPrivilege = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoginPrivilege(IntPtr L)
	{
		PlatformPrivilegeManager.LoginPrivilege = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckLoginPrivilege(IntPtr L)
	{
		// The count must be exactly 1, and the argument sits at slot 1 because there is no self.
		// Calling with colon syntax would add the library table as an extra argument and fail this
		// check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint nPrivilege = (uint)LuaScriptMgr.GetNumber(L, 1);
		bool o = PlatformPrivilegeManager.CheckLoginPrivilege(nPrivilege);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckLoginPrivilegeFlag(IntPtr L)
	{
		// Takes no arguments and returns the manager's boolean result as a single Lua value.
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = PlatformPrivilegeManager.CheckLoginPrivilegeFlag();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckVipPrivilege(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint nPrivilege = (uint)LuaScriptMgr.GetNumber(L, 1);
		bool o = PlatformPrivilegeManager.CheckVipPrivilege(nPrivilege);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckVipPrivilegeFlag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = PlatformPrivilegeManager.CheckVipPrivilegeFlag();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckLinkFlagByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The index is truncated to int, so 2.9 checks index 2.
		int index = (int)LuaScriptMgr.GetNumber(L, 1);
		bool o = PlatformPrivilegeManager.CheckLinkFlagByIndex(index);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPrivilege(IntPtr L)
	{
		// Expects exactly three arguments.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Slot 1 must hold a .NET List<uint> object, retrieved with GetNetObject, not a plain Lua
		// table.
		System.Collections.Generic.List<uint> arrPrivilegeType = (System.Collections.Generic.List<uint>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<uint>));
		uint o = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint o1 = (uint)LuaScriptMgr.GetNumber(L, 3);
		// Both numbers are passed by ref, and the values the manager leaves in them are pushed
		// back afterward. Lua therefore receives two results, as in local a, b =
		// PlatformPrivilegeManager.InitPrivilege(list, 0, 0).
		PlatformPrivilegeManager.InitPrivilege(arrPrivilegeType, ref o, ref o1);
		LuaScriptMgr.Push(L, o);
		LuaScriptMgr.Push(L, o1);
		// Returns 2 to match the two values pushed above, in the same order as the ref parameters.
		return 2;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FreshPrivilege(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		uint vipPrivilege = (uint)LuaScriptMgr.GetNumber(L, 1);
		// The second argument is read as a Lua boolean and passed straight through alongside the
		// truncated privilege number.
		bool isDataMore = LuaScriptMgr.GetBoolean(L, 2);
		PlatformPrivilegeManager.FreshPrivilege(vipPrivilege, isDataMore);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAwardByPackID(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		uint packID = (uint)LuaScriptMgr.GetNumber(L, 1);
		System.Collections.Generic.List<telnorix.proto.config.AwardConfig> o = PlatformPrivilegeManager.GetAwardByPackID(packID);
		// PushObject hands Lua the List object itself rather than a converted Lua table, so Lua
		// code uses the list's .NET members.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PayMonth(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The count is truncated to int before the call, and nothing is returned to Lua.
		int nCount = (int)LuaScriptMgr.GetNumber(L, 1);
		PlatformPrivilegeManager.PayMonth(nCount);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRedDotInfoByKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The key is read with GetLuaString. The Get and Check variants below read their key the
		// same way and pass it unchanged to the manager.
		string key = LuaScriptMgr.GetLuaString(L, 1);
		PlatformPrivilegeManager.SetRedDotInfoByKey(key);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRedDotInfoByKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string key = LuaScriptMgr.GetLuaString(L, 1);
		string str = PlatformPrivilegeManager.GetRedDotInfoByKey(key);
		// Pushes the manager's string for the key as the single result.
		LuaScriptMgr.Push(L, str);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckRedDotInfoByKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string key = LuaScriptMgr.GetLuaString(L, 1);
		bool o = PlatformPrivilegeManager.CheckRedDotInfoByKey(key);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestDataMore(IntPtr L)
	{
		// The single argument can be either a Lua function or an existing .NET Action<bool>, and
		// the branch below handles each case.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action<bool> method = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 1);
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 // For a value that is not a Lua function, slot 1 is expected to hold a .NET
			 // Action<bool> delegate, which is passed on unchanged.
			 method = (System.Action<bool>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action<bool>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
			// Wraps the Lua function in an Action<bool>. When the manager invokes it, the closure
			// pushes the boolean as the only argument, calls the function in protected mode, and
			// then restores the stack with EndPCall. The closure holds the state L from this call.
			method = (param0) => {
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		// Nothing is returned to Lua; any result arrives later through the callback.
		PlatformPrivilegeManager.RequestDataMore(method);
		return 0;
	}
}
