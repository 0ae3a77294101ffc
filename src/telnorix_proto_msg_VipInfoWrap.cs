/// <summary>
/// Exposes telnorix.proto.msg.VipInfo to Lua scripts through LuaScriptMgr: Register publishes a
/// constructor, a type query and one getter per data field, plus a setter for most fields, under
/// one library name. Every accessor is a static callback that receives the raw Lua state, reads the
/// target VipInfo from stack slot 1, raises a Lua error when that slot yields null, and then either
/// pushes one value or assigns one. Getters return 1 to report one pushed result, and setters
/// return 0 because they push nothing. The only shared state is the cached Type in classType, and
/// Register has to run on a Lua state before scripts there can call New or reach the fields.
/// </summary>
public class telnorix_proto_msg_VipInfoWrap
{
	/// <summary>
	/// Computed once when the class is first used. GetClassType pushes this same Type object on
	/// every call, so scripts always receive one instance rather than a fresh lookup.
	/// </summary>
	static System.Type classType = typeof(telnorix.proto.msg.VipInfo);
	/// <summary>
	/// Binds the New and GetClassType functions and every field accessor under the Lua name
	/// telnorix.proto.msg.VipInfo. Each field name must match the strings in its accessor's error
	/// messages.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// These are the static functions on the library table. New maps to the argument-checking
		// constructor below, so VipInfo.New() yields a fresh instance and VipInfo.New(x) raises a
		// Lua error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_VipInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with a getter and an optional setter. Four entries
		// pass null as the setter: gift, recharge_rec, other_rec and buy_first_recharge. Their
		// getters hand the value to PushObject, while the other fourteen use Push and have setters
		// that cast to uint.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("exp", get_exp, set_exp),
			new LuaField("gift", get_gift, null),
			new LuaField("recharge_rec", get_recharge_rec, null),
			new LuaField("first_recharge", get_first_recharge, set_first_recharge),
			new LuaField("total_recharge", get_total_recharge, set_total_recharge),
			new LuaField("first_vip", get_first_vip, set_first_vip),
			new LuaField("last_recharge", get_last_recharge, set_last_recharge),
			new LuaField("is_down_level", get_is_down_level, set_is_down_level),
			new LuaField("last_weekly_award", get_last_weekly_award, set_last_weekly_award),
			new LuaField("level", get_level, set_level),
			new LuaField("last_expired_notified", get_last_expired_notified, set_last_expired_notified),
			new LuaField("recharge_rec_flag", get_recharge_rec_flag, set_recharge_rec_flag),
			new LuaField("daily_recharge", get_daily_recharge, set_daily_recharge),
			new LuaField("last_recharge_time", get_last_recharge_time, set_last_recharge_time),
			new LuaField("daily_recharge_flag", get_daily_recharge_flag, set_daily_recharge_flag),
			new LuaField("other_rec", get_other_rec, null),
			new LuaField("buy_first_recharge", get_buy_first_recharge, null),
			new LuaField("first_recharge_time", get_first_recharge_time, set_first_recharge_time),
		};

		// This call binds both tables under the dotted name given here and passes typeof(object)
		// as the base type argument. Renaming the library means changing this string and the error
		// texts in the New callback and the accessors together.
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.VipInfo", typeof(telnorix.proto.msg.VipInfo), regs, fields, typeof(object));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _Createfogs_proto_msg_VipInfo(System.IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which for this callback is the
		// number of arguments passed to New.
		int nArgs = LuaInterface.LuaDLL.lua_gettop(L);

		// Only the zero-argument form builds an object. VipInfo.New() gives nArgs 0 and takes this
		// branch, while VipInfo.New(1) gives nArgs 1 and falls through to the error.
		if (nArgs == 0)
		{
			telnorix.proto.msg.VipInfo obj = new telnorix.proto.msg.VipInfo();
			// The new instance goes onto the Lua stack, and returning 1 tells Lua that exactly one
			// result is waiting there.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// In the Lua C API luaL_error raises an error and does not return normally. The return 0
		// below keeps every C# path returning a value.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: telnorix.proto.msg.VipInfo.New");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// This pushes the System.Type object, not a VipInfo instance. It reads no arguments, so
		// anything passed to it is ignored.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_exp(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed. GetLuaObject turns it back into a C# object, and
		// a null result sends control to the error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The explicit cast lets null through but throws InvalidCastException if slot 1 resolves
		// to an object of another type. Only the null case reaches the Lua error messages.
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			// The message depends on what slot 1 really holds. A plain Lua table gets the
			// unknown-member text, and any other type, nil included, gets the nil-index text.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name exp");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
		}
		// Here obj is non-null. Push receives the current field value, and returning 1 reports one
		// value on the stack.
		LuaScriptMgr.Push(L, obj.exp);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gift(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name gift");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index gift on a nil value");
		}
		// gift goes through PushObject rather than Push, and Register gives it no setter, so
		// scripts can only read it through this binding.
		LuaScriptMgr.PushObject(L, obj.gift);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recharge_rec(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name recharge_rec");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index recharge_rec on a nil value");
		}
		// recharge_rec follows the same read-only pattern as gift: PushObject for the value and a
		// null setter in Register.
		LuaScriptMgr.PushObject(L, obj.recharge_rec);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_first_recharge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name first_recharge");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index first_recharge on a nil value");
		}
		// first_recharge is pushed with Push. set_first_recharge writes the same member from slot
		// 3, so a read after a write returns the value as it was stored after the uint cast.
		LuaScriptMgr.Push(L, obj.first_recharge);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_total_recharge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name total_recharge");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index total_recharge on a nil value");
		}
		// total_recharge is read here on its own. This getter computes nothing from
		// first_recharge, daily_recharge or any other member.
		LuaScriptMgr.Push(L, obj.total_recharge);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_first_vip(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name first_vip");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index first_vip on a nil value");
		}
		// first_vip follows the same path as exp: null check on slot 1, then Push of the stored
		// value.
		LuaScriptMgr.Push(L, obj.first_vip);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_last_recharge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name last_recharge");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index last_recharge on a nil value");
		}
		LuaScriptMgr.Push(L, obj.last_recharge);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_is_down_level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name is_down_level");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index is_down_level on a nil value");
		}
		// set_is_down_level assigns a uint to this member, so it is a numeric field rather than a
		// bool, and scripts should compare it as a number.
		LuaScriptMgr.Push(L, obj.is_down_level);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_last_weekly_award(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name last_weekly_award");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index last_weekly_award on a nil value");
		}
		// last_weekly_award is returned exactly as stored. This getter applies no date or week
		// logic.
		LuaScriptMgr.Push(L, obj.last_weekly_award);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name level");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index level on a nil value");
		}
		// level is pushed as stored. Nothing here relates it to exp, so reading one never changes
		// or recalculates the other.
		LuaScriptMgr.Push(L, obj.level);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_last_expired_notified(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name last_expired_notified");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index last_expired_notified on a nil value");
		}
		// last_expired_notified is read straight from the object with no side effects, so reading
		// it does not alter any notification state.
		LuaScriptMgr.Push(L, obj.last_expired_notified);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recharge_rec_flag(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name recharge_rec_flag");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index recharge_rec_flag on a nil value");
		}
		// recharge_rec_flag has its own getter and setter and is separate from recharge_rec. No
		// code in this file keeps the two in step.
		LuaScriptMgr.Push(L, obj.recharge_rec_flag);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_daily_recharge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name daily_recharge");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index daily_recharge on a nil value");
		}
		// daily_recharge is returned as stored. This getter does not reset or age it by day.
		LuaScriptMgr.Push(L, obj.daily_recharge);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_last_recharge_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name last_recharge_time");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index last_recharge_time on a nil value");
		}
		// last_recharge_time is pushed as stored, with no conversion of units or time zone in this
		// getter.
		LuaScriptMgr.Push(L, obj.last_recharge_time);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_daily_recharge_flag(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name daily_recharge_flag");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index daily_recharge_flag on a nil value");
		}
		// daily_recharge_flag is read independently of daily_recharge, just as recharge_rec_flag
		// is independent of recharge_rec.
		LuaScriptMgr.Push(L, obj.daily_recharge_flag);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_other_rec(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name other_rec");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index other_rec on a nil value");
		}
		// other_rec is read-only from Lua: its value goes to PushObject, and Register passes null
		// for its setter.
		LuaScriptMgr.PushObject(L, obj.other_rec);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_buy_first_recharge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name buy_first_recharge");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index buy_first_recharge on a nil value");
		}
		// buy_first_recharge is read-only and goes through PushObject, while first_recharge is
		// writable and goes through Push. The two members are separate despite the shared wording.
		LuaScriptMgr.PushObject(L, obj.buy_first_recharge);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_first_recharge_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name first_recharge_time");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index first_recharge_time on a nil value");
		}
		// first_recharge_time can also be written through set_first_recharge_time further down.
		LuaScriptMgr.Push(L, obj.first_recharge_time);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_exp(System.IntPtr L)
	{
		// Setters resolve slot 1 the same way as the getters and use the same error texts, so a
		// failed write of a member shows the same message as a failed read of it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name exp");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
		}
		// The new value comes from slot 3, and slot 2 is not read here. For example, if slot 3
		// holds 250, exp becomes 250u and the method returns 0 because it pushes nothing.
		obj.exp = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_first_recharge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name first_recharge");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index first_recharge on a nil value");
		}
		// The (uint) cast narrows whatever GetNumber returns. Slot 3 must hold a value that
		// GetNumber accepts, and what happens with other values depends on GetNumber.
		obj.first_recharge = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_total_recharge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name total_recharge");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index total_recharge on a nil value");
		}
		// Only total_recharge is assigned. Writing it does not update first_recharge,
		// daily_recharge or any other recharge member, so scripts must keep related members
		// consistent themselves.
		obj.total_recharge = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_first_vip(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name first_vip");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index first_vip on a nil value");
		}
		// first_vip is overwritten directly, with no comparison against its previous value or
		// against level.
		obj.first_vip = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_last_recharge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name last_recharge");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index last_recharge on a nil value");
		}
		// last_recharge is assigned independently of last_recharge_time. Setting one leaves the
		// other unchanged.
		obj.last_recharge = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_is_down_level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name is_down_level");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index is_down_level on a nil value");
		}
		// Like the other writable members, is_down_level takes its value from slot 3 through
		// GetNumber and a uint cast, so the value is handled as a number.
		obj.is_down_level = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_last_weekly_award(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name last_weekly_award");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index last_weekly_award on a nil value");
		}
		// last_weekly_award is replaced by the slot 3 value, with no week arithmetic in this
		// setter.
		obj.last_weekly_award = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_level(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name level");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index level on a nil value");
		}
		// Only level changes. exp and the other members keep their current values.
		obj.level = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_last_expired_notified(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name last_expired_notified");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index last_expired_notified on a nil value");
		}
		// last_expired_notified is overwritten with the slot 3 value. Any notification logic that
		// reads it lives outside this binding.
		obj.last_expired_notified = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_recharge_rec_flag(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name recharge_rec_flag");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index recharge_rec_flag on a nil value");
		}
		// Writes only recharge_rec_flag. recharge_rec has no setter registered, so this binding
		// never changes it.
		obj.recharge_rec_flag = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_daily_recharge(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name daily_recharge");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index daily_recharge on a nil value");
		}
		// daily_recharge is set directly. Nothing here resets or accumulates it, so adding to it
		// is up to the caller.
		obj.daily_recharge = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_last_recharge_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name last_recharge_time");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index last_recharge_time on a nil value");
		}
		// last_recharge_time is replaced as given. This setter does not touch last_recharge.
		obj.last_recharge_time = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_daily_recharge_flag(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name daily_recharge_flag");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index daily_recharge_flag on a nil value");
		}
		// daily_recharge_flag is assigned independently of daily_recharge, matching how its getter
		// reads it.
		obj.daily_recharge_flag = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_first_recharge_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.VipInfo obj = (telnorix.proto.msg.VipInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name first_recharge_time");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index first_recharge_time on a nil value");
		}
		// first_recharge_time is the last writable member. Returning 0 tells Lua that the setter
		// left no results on the stack.
		obj.first_recharge_time = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
