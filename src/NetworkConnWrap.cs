/// <summary>
/// Exposes NetworkConn to Lua scripts. Register binds SendPack, ResendPack, New and GetClassType as
/// methods, and name and m_type as fields, under the Lua library "NetworkConn" with object as its
/// base type. Each callback reads its arguments from the Lua stack at L, calls the C# member,
/// pushes any result and returns how many values it pushed. New always raises a Lua error, so
/// scripts cannot construct a NetworkConn and must get instances from C#.
/// </summary>
public class NetworkConnWrap
{
    public NetworkConnWrap()
    {
    }

    /// <summary>
    /// Cached Type that GetClassType hands back to Lua.
    /// </summary>
    private static System.Type classType = typeof(NetworkConn);
    public static void Register(System.IntPtr L)
    {
        var arrayFunc = new LuaMethod[]{ new LuaMethod("SendPack", SendPack), new LuaMethod("ResendPack", ResendPack), new LuaMethod("New", _CreateNetworkConn), new LuaMethod("GetClassType", GetClassType)};

        // Both setters are null, so Lua can read these fields but has no setter to assign them.
        var arrayField = new LuaField[]{new LuaField("name", get_name, null), new LuaField("m_type", get_m_type, null)};

        LuaScriptMgr.RegisterLib(L, "NetworkConn", typeof(NetworkConn), arrayFunc, arrayField, typeof(object));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateNetworkConn(System.IntPtr L)
    {
        // luaL_error does not return normally, so the following return statement is never reached.
        LuaInterface.LuaDLL.luaL_error(L, "NetworkConn class does not have a constructor function");
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_name(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        NetworkConn v = (NetworkConn)o;

        // A table in slot 1 gets an "unknown member" error, while any other non-NetworkConn value
        // gets a nil-index error. Either way luaL_error leaves the function, so v is not
        // dereferenced while null.
        if (v == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name name");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index name on a nil value");
            }
        }

        LuaScriptMgr.Push(L, v.name);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_m_type(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        NetworkConn v = (NetworkConn)o;

        if (v == null)
        {
            LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
            {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name m_type");
            }
            else
            {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index m_type on a nil value");
            }
        }

        LuaScriptMgr.Push(L, (System.Enum)v.m_type);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SendPack(System.IntPtr L)
    {
        // Requires exactly two arguments: the connection itself in slot 1 and a Pack in slot 2.
        // The bool result is pushed as one return value.
        LuaScriptMgr.CheckArgsCount(L, 2);
        NetworkConn obj = (NetworkConn)LuaScriptMgr.GetNetObjectSelf(L, 1, "NetworkConn");
        Pack arg0 = (Pack)LuaScriptMgr.GetNetObject(L, 2, typeof(Pack));
        bool o = obj.SendPack(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int ResendPack(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        NetworkConn obj = (NetworkConn)LuaScriptMgr.GetNetObjectSelf(L, 1, "NetworkConn");
        global::ResendPack arg0 = (global::ResendPack)LuaScriptMgr.GetNetObject(L, 2, typeof(global::ResendPack));
        // ResendPack yields nothing, so no values are pushed and 0 is returned.
        obj.ResendPack(arg0);
        return 0;
    }
}
