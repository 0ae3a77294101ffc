/*
 * Exposes the telnorix.proto.msg.LeagueType enum to Lua as a library table with the same dotted
 * name. Register passes the enums array to LuaScriptMgr.RegisterLib, which binds each Lua-side
 * name to a static C# callback. Each getter pushes one fixed enum value onto the Lua stack.
 * IntToEnum turns a Lua number into the enum. Lua scripts can reach these members only after
 * Register has run for that Lua state.
 */
using System;
using LuaInterface;

public class telnorix_proto_msg_LeagueTypeWrap
{
    public static void Register(IntPtr L)
    {
        // The static enums field is initialized before this method first reads it, so the table is
        // never registered empty.
        LuaScriptMgr.RegisterLib(L, "telnorix.proto.msg.LeagueType", typeof(telnorix.proto.msg.LeagueType), enums);
    }
    /// <summary>
    /// Each entry pairs the name Lua sees with its callback. If a member is added to LeagueType, it
    /// needs both a getter and an entry here before Lua can see it.
    /// </summary>
    static LuaMethod[] enums = new LuaMethod[]
    {
        new LuaMethod("LT_NONE", GetLT_NONE),
        new LuaMethod("LT_PRACTISE", GetLT_PRACTISE),
        new LuaMethod("LT_CAREER", GetLT_CAREER),
        new LuaMethod("LT_REGULAR", GetLT_REGULAR),
        new LuaMethod("LT_CHALLENGE", GetLT_CHALLENGE),
        new LuaMethod("LT_QUALIFYING", GetLT_QUALIFYING),
        new LuaMethod("LT_ENTERTAINMENT", GetLT_ENTERTAINMENT),
        new LuaMethod("LT_ROOM", GetLT_ROOM),
        new LuaMethod("LT_CLONEFIGHT", GetLT_CLONEFIGHT),
        new LuaMethod("LT_WEEKMATCH", GetLT_WEEKMATCH),
        new LuaMethod("LT_TEMPMATCH", GetLT_TEMPMATCH),
        new LuaMethod("LT_MONTHMATCH", GetLT_MONTHMATCH),
        new LuaMethod("LT_CHAMPIONSHIP", GetLT_CHAMPIONSHIP),
        new LuaMethod("LT_GRADECUP", GetLT_GRADECUP),
        new LuaMethod("LT_MAX", GetLT_MAX),
        new LuaMethod("IntToEnum", IntToEnum),
    };

    /// <summary>
    /// The MonoPInvokeCallback attribute lets native Lua code call this static method under
    /// ahead-of-time compilation. The getters below all follow the same pattern.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_NONE(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_NONE);
        // The return value tells Lua how many results were pushed, and here that is the single
        // enum value.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_PRACTISE(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_PRACTISE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_CAREER(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_CAREER);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_REGULAR(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_REGULAR);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_CHALLENGE(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_CHALLENGE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_QUALIFYING(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_QUALIFYING);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_ENTERTAINMENT(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_ENTERTAINMENT);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_ROOM(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_ROOM);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_CLONEFIGHT(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_CLONEFIGHT);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_WEEKMATCH(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_WEEKMATCH);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_TEMPMATCH(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_TEMPMATCH);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_MONTHMATCH(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_MONTHMATCH);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_CHAMPIONSHIP(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_CHAMPIONSHIP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_GRADECUP(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_GRADECUP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLT_MAX(IntPtr L)
    {
        LuaScriptMgr.Push(L, telnorix.proto.msg.LeagueType.LT_MAX);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber returns a double, and the int cast truncates it toward zero, so 3.7 becomes
        // 3. A first argument that cannot be converted to a number gives 0.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // An int cast to an enum is not checked against the named members, so a number such as 99
        // still yields a LeagueType value.
        telnorix.proto.msg.LeagueType o = (telnorix.proto.msg.LeagueType)arg0;
        // The enum value itself is pushed, not the raw int, so the Lua caller gets the same kind
        // of value as from the getters.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
