/*
 * Exposes a Unity TweenNumber component to Lua scripts through the LuaInterface bridge, so scripts
 * can read and write its mode, prefix, suffix, onFinish, updatePerc and targetValue. Register
 * hands two tables of static callbacks to LuaScriptMgr.RegisterLib: one with methods and one with
 * field getter/setter pairs. Every accessor takes the component from stack slot 1 and checks it
 * before touching it. Setters take the new value from slot 3, which is where Lua's __newindex
 * places it after the object and the key.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class TweenNumberWrap
{
    public TweenNumberWrap()
    {
    }

    /// <summary>
    /// Cached Type object that GetClassType returns to Lua, so no typeof call is made per request.
    /// </summary>
    private static System.Type classType = typeof(TweenNumber);

    /// <summary>
    /// Must run against a live Lua state before any script uses TweenNumber. MonoBehaviour is given
    /// as the base type, so members this class does not list are presumably looked up there.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // "__eq" is a Lua metamethod, so the == operator between two wrapped values in Lua is
        // routed to Lua_Eq.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", _CreateTweenNumber),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a Lua-visible name with a getter and a setter. targetValue has a null
        // getter, so Lua can assign it but cannot read it through this table.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("mode", get_mode, set_mode),
            new LuaField("prefix", get_prefix, set_prefix),
            new LuaField("suffix", get_suffix, set_suffix),
            new LuaField("onFinish", get_onFinish, set_onFinish),
            new LuaField("updatePerc", get_updatePerc, set_updatePerc),
            new LuaField("targetValue", null, set_targetValue),
        };

        LuaScriptMgr.RegisterLib(L, "TweenNumber", typeof(TweenNumber), methods, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateTweenNumber(IntPtr L)
    {
        // Calling TweenNumber.New from Lua always raises an error, so instances reach Lua only
        // when C# code pushes existing components. The return after the error is not reached.
        LuaDLL.luaL_error(L, "TweenNumber class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mode(IntPtr L)
    {
        // Slot 1 holds the indexed userdata. The cast gives null when the lookup finds nothing.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        // A missing object is reported as a Lua error instead of a NullReferenceException thrown
        // inside the callback.
        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            // A table in slot 1 means the member was asked of a plain Lua table. Any other type,
            // typically nil, gets the nil-index message.
            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mode on a nil value");
            }
        }

        // luaL_error raises a Lua error and does not return normally, so this push runs only for a
        // non-null component.
        LuaScriptMgr.Push(L, obj.mode);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_prefix(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name prefix");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index prefix on a nil value");
            }
        }

        // The prefix string is pushed as it is; it is not combined with the number here.
        LuaScriptMgr.Push(L, obj.prefix);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_suffix(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name suffix");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index suffix on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.suffix);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onFinish(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name onFinish");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index onFinish on a nil value");
            }
        }

        // PushObject is used for the list so Lua receives a reference to the C#
        // List<EventDelegate> itself. Changes made through that reference act on the component's
        // list.
        LuaScriptMgr.PushObject(L, obj.onFinish);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_updatePerc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name updatePerc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index updatePerc on a nil value");
            }
        }

        // The float widens to a Lua number (double) with no loss.
        LuaScriptMgr.Push(L, obj.updatePerc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name mode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index mode on a nil value");
            }
        }

        // GetNetObject converts slot 3 to the enum type before the cast stores it.
        obj.mode = (TweenNumber.Mode)LuaScriptMgr.GetNetObject(L, 3, typeof(TweenNumber.Mode));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_prefix(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name prefix");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index prefix on a nil value");
            }
        }

        // GetString reads slot 3, the assigned value. Slot 2 is the key name and is ignored
        // because each setter serves one field.
        obj.prefix = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_suffix(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name suffix");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index suffix on a nil value");
            }
        }

        // Same slot-3 rule as set_prefix.
        obj.suffix = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onFinish(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name onFinish");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index onFinish on a nil value");
            }
        }

        // Assignment replaces the whole listener list instead of appending to it.
        obj.onFinish = (System.Collections.Generic.List<EventDelegate>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<EventDelegate>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_updatePerc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name updatePerc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index updatePerc on a nil value");
            }
        }

        // The Lua number is a double, narrowed here to float. For example, 0.1 is stored as the
        // nearest float.
        obj.updatePerc = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_targetValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TweenNumber obj = (TweenNumber)o;

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name targetValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index targetValue on a nil value");
            }
        }

        // The C# int cast truncates toward zero. For example, 3.7 becomes 3 and -2.5 becomes -2.
        obj.targetValue = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // With "as", a value that is not a UnityEngine.Object becomes null instead of throwing.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // The comparison uses UnityEngine.Object's overloaded ==, not plain reference equality.
        bool o = obj1 == obj2;
        // One boolean is pushed, matching the returned count of 1.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
