/*
 * Exposes the MatchCustomMsg class to Lua scripts. Register builds a constructor, a type lookup
 * and one getter/setter pair per field, then passes them to LuaScriptMgr.RegisterLib under the
 * global name MatchCustomMsg. Each accessor is a Lua C function that takes the target object from
 * stack index 1 and reports a Lua error when no MatchCustomMsg is there. It then converts between
 * the Lua value and the field's C# type. Register must run against a Lua state before scripts call
 * MatchCustomMsg.New or index its fields.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class MatchCustomMsgWrap
{
	/// <summary>
	/// Type object handed back unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(MatchCustomMsg);

	public static void Register(IntPtr L)
	{
		// Functions placed on the Lua class table: New builds an instance and GetClassType returns
		// the C# Type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateMatchCustomMsg),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Each entry binds a Lua field name to a getter run on read and a setter run on
		// assignment. The names are the C# field names unchanged, so obj.menu_type in Lua reaches
		// menu_type in C#.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("playerId", get_playerId, set_playerId),
			new LuaField("id", get_id, set_id),
			new LuaField("conds", get_conds, set_conds),
			new LuaField("recvType", get_recvType, set_recvType),
			new LuaField("menu_type", get_menu_type, set_menu_type),
			new LuaField("alternative", get_alternative, set_alternative),
			new LuaField("alternativeType", get_alternativeType, set_alternativeType),
			new LuaField("desc", get_desc, set_desc),
			new LuaField("cd", get_cd, set_cd),
			new LuaField("pop_text", get_pop_text, set_pop_text),
			new LuaField("action_type", get_action_type, set_action_type),
			new LuaField("audio_src", get_audio_src, set_audio_src)
		};
		// Registers the table under the global name MatchCustomMsg, with object given as the
		// declared base type.
		LuaScriptMgr.RegisterLib(L, "MatchCustomMsg", typeof(MatchCustomMsg), regs, fields, typeof(object));
	}

	/// <summary>
	/// Lua constructor that accepts only a call with no arguments and returns one
	/// default-initialised instance. Any argument raises a Lua error naming MatchCustomMsg.New. The
	/// attribute lets native Lua call this static method as a callback on AOT platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMatchCustomMsg(IntPtr L)
	{
		// lua_gettop counts the arguments on the stack: MatchCustomMsg.New() gives 0 and
		// MatchCustomMsg.New(5) gives 1.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			MatchCustomMsg o = new MatchCustomMsg();
			LuaScriptMgr.PushObject(L, o);
			// A Lua C function returns the count of results it left on the stack; here that is
			// one, the new object.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MatchCustomMsg.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the cached Type as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, MatchCustomMsgWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter run when Lua reads obj.playerId; the object sits at stack index 1 and the pushed
	/// field value is the one result. Every getter below follows the same steps and differs only in
	/// the field and the Push call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a direct cast, not as, so a non-null object of another type throws
		// InvalidCastException instead of reaching the null branch.
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		// A null object means index 1 held no MatchCustomMsg. The Lua type then picks the message:
		// a table gets "unknown member name", and anything else, such as nil, gets "attempt to
		// index".
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerId on a nil value");
			}
		}
		LuaScriptMgr.Push(L, matchCustomMsg.playerId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		LuaScriptMgr.Push(L, matchCustomMsg.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_conds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conds on a nil value");
			}
		}
		// conds goes through PushObject, the general path for C# objects, rather than the typed
		// Push overloads used for the scalar fields.
		LuaScriptMgr.PushObject(L, matchCustomMsg.conds);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recvType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recvType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recvType on a nil value");
			}
		}
		// The cast to Enum selects the Enum overload of Push instead of one for the field's own
		// type; alternativeType is pushed the same way.
		LuaScriptMgr.Push(L, (Enum)matchCustomMsg.recvType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_menu_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name menu_type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index menu_type on a nil value");
			}
		}
		LuaScriptMgr.Push(L, matchCustomMsg.menu_type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alternative(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name alternative");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index alternative on a nil value");
			}
		}
		LuaScriptMgr.Push(L, matchCustomMsg.alternative);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alternativeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name alternativeType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index alternativeType on a nil value");
			}
		}
		LuaScriptMgr.Push(L, (Enum)matchCustomMsg.alternativeType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index desc on a nil value");
			}
		}
		LuaScriptMgr.Push(L, matchCustomMsg.desc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cd on a nil value");
			}
		}
		LuaScriptMgr.Push(L, matchCustomMsg.cd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pop_text(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pop_text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pop_text on a nil value");
			}
		}
		LuaScriptMgr.Push(L, matchCustomMsg.pop_text);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_action_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name action_type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index action_type on a nil value");
			}
		}
		LuaScriptMgr.Push(L, matchCustomMsg.action_type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_audio_src(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name audio_src");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index audio_src on a nil value");
			}
		}
		LuaScriptMgr.Push(L, matchCustomMsg.audio_src);
		return 1;
	}

	/// <summary>
	/// Setter run when Lua assigns obj.playerId = v. For that assignment the stack holds the object
	/// at 1, the key at 2 and the new value at 3, which is why every setter reads index 3. It
	/// returns 0 because an assignment yields no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playerId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerId on a nil value");
			}
		}
		// GetNumber yields a double, and the cast truncates toward zero, so assigning 7.9 stores
		// 7; id, menu_type, alternative and cd are converted the same way.
		matchCustomMsg.playerId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
			}
		}
		matchCustomMsg.id = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_conds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name conds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index conds on a nil value");
			}
		}
		// The explicit cast requires the object fetched from index 3 to be a List<uint> or null.
		matchCustomMsg.conds = (List<uint>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<uint>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recvType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name recvType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index recvType on a nil value");
			}
		}
		// The enum value arrives boxed. It is unboxed to int and cast back to MatchMsgRecvType,
		// and that cast accepts any integer even when no named member has that value.
		matchCustomMsg.recvType = (MatchMsgRecvType)((int)LuaScriptMgr.GetNetObject(L, 3, typeof(MatchMsgRecvType)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_menu_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name menu_type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index menu_type on a nil value");
			}
		}
		matchCustomMsg.menu_type = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alternative(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name alternative");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index alternative on a nil value");
			}
		}
		matchCustomMsg.alternative = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alternativeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name alternativeType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index alternativeType on a nil value");
			}
		}
		// Same unbox-then-cast path as recvType, here for MatchMsgAlternativeType values such as
		// those returned by MatchMsgAlternativeTypeWrap.
		matchCustomMsg.alternativeType = (MatchMsgAlternativeType)((int)LuaScriptMgr.GetNetObject(L, 3, typeof(MatchMsgAlternativeType)));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name desc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index desc on a nil value");
			}
		}
		// GetString reads index 3 as a C# string; pop_text and audio_src below use the same call.
		matchCustomMsg.desc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cd on a nil value");
			}
		}
		matchCustomMsg.cd = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pop_text(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name pop_text");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index pop_text on a nil value");
			}
		}
		matchCustomMsg.pop_text = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_action_type(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name action_type");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index action_type on a nil value");
			}
		}
		// action_type is the one numeric field cast to int rather than uint, so assigning -2
		// stores -2.
		matchCustomMsg.action_type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_audio_src(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MatchCustomMsg matchCustomMsg = (MatchCustomMsg)o;
		if (matchCustomMsg == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name audio_src");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index audio_src on a nil value");
			}
		}
		matchCustomMsg.audio_src = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
