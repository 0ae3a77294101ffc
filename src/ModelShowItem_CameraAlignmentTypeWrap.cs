/*
 * Exposes the nested enum ModelShowItem.CameraAlignmentType to Lua as a table of named values.
 * Register passes the static enums array to LuaScriptMgr.RegisterLib under a dotted name. Each
 * entry pairs a Lua key with a callback that pushes the matching enum value and reports one
 * result. IntToEnum turns a Lua number back into the enum.
 */
using System;
using LuaInterface;

public class ModelShowItem_CameraAlignmentTypeWrap
{
	public ModelShowItem_CameraAlignmentTypeWrap()
	{
	}

	/// <summary>
	/// Each string is the key Lua scripts index, and it is bound to the callback beside it. The
	/// static initializer fills the array before Register can read it.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Top", new LuaCSFunction(ModelShowItem_CameraAlignmentTypeWrap.GetTop)),
		new LuaMethod("Bottom", new LuaCSFunction(ModelShowItem_CameraAlignmentTypeWrap.GetBottom)),
		new LuaMethod("Left", new LuaCSFunction(ModelShowItem_CameraAlignmentTypeWrap.GetLeft)),
		new LuaMethod("Right", new LuaCSFunction(ModelShowItem_CameraAlignmentTypeWrap.GetRight)),
		new LuaMethod("LeftTop", new LuaCSFunction(ModelShowItem_CameraAlignmentTypeWrap.GetLeftTop)),
		new LuaMethod("LeftBottom", new LuaCSFunction(ModelShowItem_CameraAlignmentTypeWrap.GetLeftBottom)),
		new LuaMethod("RightTop", new LuaCSFunction(ModelShowItem_CameraAlignmentTypeWrap.GetRightTop)),
		new LuaMethod("RightBottom", new LuaCSFunction(ModelShowItem_CameraAlignmentTypeWrap.GetRightBottom)),
		new LuaMethod("Center", new LuaCSFunction(ModelShowItem_CameraAlignmentTypeWrap.GetCenter)),
		new LuaMethod("IntToEnum", new LuaCSFunction(ModelShowItem_CameraAlignmentTypeWrap.IntToEnum))
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ModelShowItem.CameraAlignmentType", typeof(ModelShowItem.CameraAlignmentType), ModelShowItem_CameraAlignmentTypeWrap.enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTop(IntPtr L)
	{
		LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.Top);
		// The returned count tells Lua how many values were pushed. Every getter here pushes
		// exactly one value.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBottom(IntPtr L)
	{
		LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.Bottom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLeft(IntPtr L)
	{
		LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.Left);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRight(IntPtr L)
	{
		LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.Right);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLeftTop(IntPtr L)
	{
		LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.LeftTop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLeftBottom(IntPtr L)
	{
		LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.LeftBottom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRightTop(IntPtr L)
	{
		LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.RightTop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRightBottom(IntPtr L)
	{
		LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.RightBottom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCenter(IntPtr L)
	{
		LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.Center);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero. For example, 2.9
		// becomes 2 and -1.5 becomes -1.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast keeps any integer as it is, because C# enums accept values with no named
		// member. For example, 99 comes back as an unnamed CameraAlignmentType value.
		ModelShowItem.CameraAlignmentType e = (ModelShowItem.CameraAlignmentType)num;
		LuaScriptMgr.Push(L, e);
		return 1;
	}
}
