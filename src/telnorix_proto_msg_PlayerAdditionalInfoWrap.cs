/*
 * Exposes the telnorix.proto.msg.PlayerAdditionalInfo message type to Lua scripts through
 * LuaScriptMgr. Register is called with a Lua state and installs a library table. In that table,
 * New creates an empty message and each named field is routed to a pair of static get_ and set_
 * callbacks further down. Every callback reads the target message from Lua stack slot 1 and raises
 * a Lua error when no object comes back, with wording that depends on whether that slot holds a
 * table. Plain values travel through Push, GetString and GetNumber, and nested message types
 * travel through PushObject and GetNetObject. Getters return 1 for the one value they push, and
 * setters return 0 after assigning the value read from slot 3.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static entry points for the Lua binding, so instances of this wrapper carry no state
/// of their own.
/// </summary>
public class telnorix_proto_msg_PlayerAdditionalInfoWrap
{
	/// <summary>
	/// Nothing in the wrapper uses an instance; Register and every callback are static and work
	/// only through the Lua state pointer passed to them.
	/// </summary>
	public telnorix_proto_msg_PlayerAdditionalInfoWrap()
	{
	}

	/// <summary>
	/// Cached once per process and handed back to Lua unchanged by GetClassType, so scripts get the
	/// same System.Type for PlayerAdditionalInfo on every call.
	/// </summary>
	private static System.Type classType = typeof(telnorix.proto.msg.PlayerAdditionalInfo);

	/// <summary>
	/// Registers the table "telnorix.proto.msg.PlayerAdditionalInfo" with the New and GetClassType
	/// methods and one accessor pair per field. Each name string here is the key Lua scripts index
	/// by. If a name is renamed, the matching error text in that field's getter and setter should
	/// change with it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Only these two entries are callable functions on the library table; everything else a
		// script touches on a message goes through the field table below.
		LuaMethod[] tolua_methods = new LuaMethod[]
		{
			new LuaMethod("New", _Createfogs_proto_msg_PlayerAdditionalInfo),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Twenty-one entries, each supplying both a getter and a setter, so every exposed field is
		// readable and writable from Lua; a field given only a getter would need a different
		// registration shape.
		LuaField[] tolua_fields = new LuaField[]
		{
			new LuaField("acc_id", get_acc_id, set_acc_id),
			new LuaField("signature", get_signature, set_signature),
			new LuaField("icon_frame", get_icon_frame, set_icon_frame),
			new LuaField("role_show_stand", get_role_show_stand, set_role_show_stand),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("sex", get_sex, set_sex),
			new LuaField("zone_id", get_zone_id, set_zone_id),
			new LuaField("gallenexServiceId", get_gallenexServiceId, set_gallenexServiceId),
			new LuaField("gallenexChannelId", get_gallenexChannelId, set_gallenexChannelId),
			new LuaField("gallenexLocaleId", get_gallenexLocaleId, set_gallenexLocaleId),
			new LuaField("gallenexMac", get_gallenexMac, set_gallenexMac),
			new LuaField("gallenexServiceCode", get_gallenexServiceCode, set_gallenexServiceCode),
			new LuaField("gallenexOrderIds", get_gallenexOrderIds, set_gallenexOrderIds),
			new LuaField("rechargeDoubles1", get_rechargeDoubles1, set_rechargeDoubles1),
			new LuaField("rechargeDoubles2", get_rechargeDoubles2, set_rechargeDoubles2),
			new LuaField("inviteInfo", get_inviteInfo, set_inviteInfo),
			new LuaField("gallenexUserId", get_gallenexUserId, set_gallenexUserId),
			new LuaField("credit_records", get_credit_records, set_credit_records),
			new LuaField("extra_info", get_extra_info, set_extra_info),
			new LuaField("new_player", get_new_player, set_new_player),
			new LuaField("return_player", get_return_player, set_return_player),
		};

		// The dotted name here must match the one in New's error text, and typeof(object) is
		// passed as the base type alongside the concrete message type.
		LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.PlayerAdditionalInfo", typeof(telnorix.proto.msg.PlayerAdditionalInfo), tolua_methods, tolua_fields, typeof(object));
	}

	/// <summary>
	/// Marks the static method as a native callback, which ahead-of-time compiled runtimes require
	/// before a managed method can be handed to native Lua code as a function pointer; every
	/// callback in this class carries the same attribute.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createfogs_proto_msg_PlayerAdditionalInfo(IntPtr L)
	{
		// lua_gettop reports how many values sit on the Lua stack, which for a freshly called C
		// function equals the number of arguments it received.
		int count = LuaDLL.lua_gettop(L);

		// Only an argument-free call is accepted; for example PlayerAdditionalInfo.New() gives
		// count 0 and succeeds, while PlayerAdditionalInfo:New() passes the table itself as an
		// argument, gives count 1 and falls through to the error.
		if (count == 0)
		{
			// The message starts with whatever defaults its own constructor sets; no field is
			// filled in from Lua here.
			telnorix.proto.msg.PlayerAdditionalInfo obj = new telnorix.proto.msg.PlayerAdditionalInfo();
			// PushObject places a reference to the new message on the Lua stack, and the returned
			// 1 tells Lua that one result was pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for any nonzero argument count; the return 0 after it only satisfies the C#
		// signature and reports no results.
		LuaDLL.luaL_error(L, "invalid arguments to method: telnorix.proto.msg.PlayerAdditionalInfo.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object rather than an instance, so scripts can compare or pass it
		// where a System.Type is expected.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_acc_id(IntPtr L)
	{
		// GetLuaObject resolves stack slot 1 to the managed object behind it; the cast then treats
		// that object as a PlayerAdditionalInfo for the field access.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		// A null here means slot 1 gave no usable object, and the check decides which error text
		// the script sees.
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 is reported as an unknown member, while nil or any other value
			// is reported as indexing a nil value; both messages name the field so the script
			// error points at it.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

		// acc_id goes through Push, the overload used for plain values, and is the one getter
		// whose matching setter converts from a Lua number to ulong.
		LuaScriptMgr.Push(L, o.acc_id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_signature(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signature");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signature on a nil value");
			}
		}

		// signature is pushed as a plain value; its setter reads it back with GetString.
		LuaScriptMgr.Push(L, o.signature);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_icon_frame(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon_frame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon_frame on a nil value");
			}
		}

		// icon_frame is a string field on the C# side, since set_icon_frame fills it from
		// GetString.
		LuaScriptMgr.Push(L, o.icon_frame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_role_show_stand(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_show_stand");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_show_stand on a nil value");
			}
		}

		// role_show_stand is a nested RoleShowStand message, so it is pushed with PushObject as an
		// object reference rather than with Push as the plain fields are.
		LuaScriptMgr.PushObject(L, o.role_show_stand);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		// icon is pushed as a plain value and is written back through GetString in set_icon.
		LuaScriptMgr.Push(L, o.icon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sex(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sex on a nil value");
			}
		}

		// sex is pushed as a plain value; on the C# side it is a uint, matching the cast in
		// set_sex.
		LuaScriptMgr.Push(L, o.sex);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_zone_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zone_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zone_id on a nil value");
			}
		}

		// zone_id reaches Lua as a string, not a number, because the field is assigned from
		// GetString; scripts comparing it against numbers must convert first.
		LuaScriptMgr.Push(L, o.zone_id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gallenexServiceId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexServiceId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexServiceId on a nil value");
			}
		}

		// The gallenexServiceId getter and the four after it follow the same plain-value pattern:
		// a Push of a field that the matching setter fills from GetString.
		LuaScriptMgr.Push(L, o.gallenexServiceId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gallenexChannelId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexChannelId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexChannelId on a nil value");
			}
		}

		// gallenexChannelId is pushed as a plain value, the same as the neighbouring gallenex
		// string fields.
		LuaScriptMgr.Push(L, o.gallenexChannelId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gallenexLocaleId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexLocaleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexLocaleId on a nil value");
			}
		}

		// gallenexLocaleId is pushed as a plain value and stored as a string.
		LuaScriptMgr.Push(L, o.gallenexLocaleId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gallenexMac(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexMac");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexMac on a nil value");
			}
		}

		// gallenexMac is pushed as a plain value and stored as a string.
		LuaScriptMgr.Push(L, o.gallenexMac);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gallenexServiceCode(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexServiceCode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexServiceCode on a nil value");
			}
		}

		// gallenexServiceCode is pushed as a plain value and stored as a string.
		LuaScriptMgr.Push(L, o.gallenexServiceCode);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gallenexOrderIds(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexOrderIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexOrderIds on a nil value");
			}
		}

		// gallenexOrderIds is a StringArrayList message, so PushObject hands Lua an object
		// reference to it instead of building a Lua table of strings.
		LuaScriptMgr.PushObject(L, o.gallenexOrderIds);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rechargeDoubles1(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeDoubles1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeDoubles1 on a nil value");
			}
		}

		// rechargeDoubles1 shares the StringArrayList type with gallenexOrderIds and
		// rechargeDoubles2 and is pushed the same way.
		LuaScriptMgr.PushObject(L, o.rechargeDoubles1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rechargeDoubles2(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeDoubles2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeDoubles2 on a nil value");
			}
		}

		// rechargeDoubles2 is pushed as an object reference, like rechargeDoubles1.
		LuaScriptMgr.PushObject(L, o.rechargeDoubles2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inviteInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inviteInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inviteInfo on a nil value");
			}
		}

		// inviteInfo is an InviteFriendInfo message and is pushed with PushObject.
		LuaScriptMgr.PushObject(L, o.inviteInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gallenexUserId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexUserId on a nil value");
			}
		}

		// gallenexUserId is pushed as a plain value, unlike the object-typed fields around it.
		LuaScriptMgr.Push(L, o.gallenexUserId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_credit_records(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name credit_records");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index credit_records on a nil value");
			}
		}

		// credit_records is a single CreditLogInfo message, not a list, judging by the cast in its
		// setter, and is pushed with PushObject.
		LuaScriptMgr.PushObject(L, o.credit_records);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_extra_info(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extra_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extra_info on a nil value");
			}
		}

		// extra_info is an AdditionalExtraInfo message pushed as an object reference.
		LuaScriptMgr.PushObject(L, o.extra_info);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_new_player(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name new_player");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index new_player on a nil value");
			}
		}

		// new_player and return_player both hold InvitePlayerInfo messages and both use
		// PushObject.
		LuaScriptMgr.PushObject(L, o.new_player);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_return_player(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name return_player");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index return_player on a nil value");
			}
		}

		// return_player uses the same push path as new_player; the two differ only in which field
		// is read.
		LuaScriptMgr.PushObject(L, o.return_player);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_acc_id(IntPtr L)
	{
		// Setters use the same slot 1 lookup and error branch as the getters, so a failed write on
		// a table reports the same unknown-member text as a failed read.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

		// Slot 2 is never read; the new value is taken from slot 3. The explicit cast drops any
		// fraction, so a script assigning 3.7 stores 3.
		o.acc_id = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_signature(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signature");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signature on a nil value");
			}
		}

		// GetString takes the Lua value in slot 3 as a managed string for the signature field.
		o.signature = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_icon_frame(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon_frame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon_frame on a nil value");
			}
		}

		// icon_frame is replaced outright with the string read from slot 3.
		o.icon_frame = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_role_show_stand(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_show_stand");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_show_stand on a nil value");
			}
		}

		// GetNetObject is asked for a RoleShowStand from slot 3, and the result is cast to that
		// type before it replaces the field.
		o.role_show_stand = (telnorix.proto.msg.RoleShowStand)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.RoleShowStand));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		// icon is overwritten with the string from slot 3.
		o.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sex(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sex on a nil value");
			}
		}

		// The Lua number is cast to uint for sex; a fractional input such as 2.9 is stored as 2.
		o.sex = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_zone_id(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zone_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zone_id on a nil value");
			}
		}

		// zone_id is assigned from GetString, which is why its getter hands scripts a string.
		o.zone_id = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gallenexServiceId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexServiceId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexServiceId on a nil value");
			}
		}

		// The gallenexServiceId setter and the next four each take a string from slot 3 and assign
		// it directly, with no further checks in this wrapper.
		o.gallenexServiceId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gallenexChannelId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexChannelId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexChannelId on a nil value");
			}
		}

		// gallenexChannelId is overwritten with the string from slot 3.
		o.gallenexChannelId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gallenexLocaleId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexLocaleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexLocaleId on a nil value");
			}
		}

		// gallenexLocaleId is overwritten with the string from slot 3.
		o.gallenexLocaleId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gallenexMac(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexMac");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexMac on a nil value");
			}
		}

		// gallenexMac is overwritten with the string from slot 3.
		o.gallenexMac = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gallenexServiceCode(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexServiceCode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexServiceCode on a nil value");
			}
		}

		// gallenexServiceCode is overwritten with the string from slot 3.
		o.gallenexServiceCode = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gallenexOrderIds(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexOrderIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexOrderIds on a nil value");
			}
		}

		// The whole StringArrayList reference is replaced; nothing here merges entries from the
		// old list into the new one.
		o.gallenexOrderIds = (telnorix.proto.msg.StringArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.StringArrayList));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rechargeDoubles1(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeDoubles1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeDoubles1 on a nil value");
			}
		}

		// rechargeDoubles1 is replaced by a StringArrayList fetched from slot 3 and cast to that
		// type.
		o.rechargeDoubles1 = (telnorix.proto.msg.StringArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.StringArrayList));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rechargeDoubles2(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeDoubles2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeDoubles2 on a nil value");
			}
		}

		// rechargeDoubles2 is replaced by a StringArrayList fetched from slot 3, the same way as
		// rechargeDoubles1.
		o.rechargeDoubles2 = (telnorix.proto.msg.StringArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.StringArrayList));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_inviteInfo(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inviteInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inviteInfo on a nil value");
			}
		}

		// inviteInfo expects an InviteFriendInfo in slot 3 and stores the cast result.
		o.inviteInfo = (telnorix.proto.msg.InviteFriendInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.InviteFriendInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gallenexUserId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexUserId on a nil value");
			}
		}

		// gallenexUserId is the last plain string setter in the list and follows the GetString
		// pattern.
		o.gallenexUserId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_credit_records(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name credit_records");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index credit_records on a nil value");
			}
		}

		// credit_records is replaced with a single CreditLogInfo taken from slot 3.
		o.credit_records = (telnorix.proto.msg.CreditLogInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.CreditLogInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_extra_info(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extra_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extra_info on a nil value");
			}
		}

		// extra_info expects an AdditionalExtraInfo in slot 3.
		o.extra_info = (telnorix.proto.msg.AdditionalExtraInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.AdditionalExtraInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_new_player(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name new_player");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index new_player on a nil value");
			}
		}

		// new_player and return_player both take an InvitePlayerInfo from slot 3 and differ only
		// in the field they assign.
		o.new_player = (telnorix.proto.msg.InvitePlayerInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.InvitePlayerInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_return_player(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo o = (telnorix.proto.msg.PlayerAdditionalInfo)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name return_player");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index return_player on a nil value");
			}
		}

		// return_player is assigned last in the setter sequence, through the same GetNetObject and
		// cast path as new_player.
		o.return_player = (telnorix.proto.msg.InvitePlayerInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.InvitePlayerInfo));
		return 0;
	}
}
