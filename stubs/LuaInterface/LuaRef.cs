// Stands in for the uLua plug-in's LuaTable, LuaFunction and LuaStringBuffer: C# handles on Lua
// values, kept alive by a reference in the Lua registry. Every Lua operation goes to KeraLua.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
	/// <summary>A Lua value held from C# through a registry reference, on the state's main thread.</summary>
	public abstract class LuaRef
	{
		public IntPtr L;
		internal int reference;

		protected LuaRef(IntPtr L, int stackPos)
		{
			Lua lua = Lua.FromIntPtr(L);
			lua.RawGetInteger(LuaRegistry.Index, (long)LuaRegistryIndex.MainThread);
			this.L = lua.ToThread(-1).Handle;
			lua.Pop(1);
			lua.PushCopy(stackPos);
			reference = lua.Ref(LuaRegistry.Index);
		}

		internal void PushSelf(Lua lua)
		{
			lua.RawGetInteger(LuaRegistry.Index, reference);
		}
	}

	public class LuaTable : LuaRef
	{
		public LuaTable(IntPtr L, int stackPos) : base(L, stackPos)
		{
		}

		/// <summary>Reads and writes the table raw, so no metamethod runs.</summary>
		public object this[object key]
		{
			get
			{
				Lua lua = Lua.FromIntPtr(L);
				PushSelf(lua);
				LuaScriptMgr.Push(L, key);
				lua.RawGet(-2);
				object o = LuaScriptMgr.GetObject(L, -1);
				lua.Pop(2);
				return o;
			}
			set
			{
				Lua lua = Lua.FromIntPtr(L);
				PushSelf(lua);
				LuaScriptMgr.Push(L, key);
				LuaScriptMgr.Push(L, value);
				lua.RawSet(-3);
				lua.Pop(1);
			}
		}

		/// <summary>The Lua length #t.</summary>
		public int Count
		{
			get
			{
				Lua lua = Lua.FromIntPtr(L);
				PushSelf(lua);
				int n = (int)lua.RawLen(-1);
				lua.Pop(1);
				return n;
			}
		}

		public Dictionary<object, object> ToDictionary()
		{
			Dictionary<object, object> dict = new Dictionary<object, object>();
			Lua lua = Lua.FromIntPtr(L);
			PushSelf(lua);
			lua.PushNil();
			while (lua.Next(-2))
			{
				dict[LuaScriptMgr.GetObject(L, -2)] = LuaScriptMgr.GetObject(L, -1);
				lua.Pop(1);
			}
			lua.Pop(1);
			return dict;
		}
	}

	public class LuaFunction : LuaRef
	{
		public LuaFunction(IntPtr L, int stackPos) : base(L, stackPos)
		{
		}

		/// <summary>Calls the function protected; a Lua error comes back as a LuaException.</summary>
		public object[] Call(params object[] args)
		{
			int oldTop = BeginPCall();
			foreach (object arg in args)
			{
				LuaScriptMgr.Push(L, arg);
			}
			Lua lua = Lua.FromIntPtr(L);
			if (lua.PCall(args.Length, -1, 0) != LuaStatus.OK)
			{
				string message = lua.ToString(-1, false);
				lua.SetTop(oldTop);
				throw new LuaException(message);
			}
			object[] results = new object[lua.GetTop() - oldTop];
			for (int i = 0; i < results.Length; i++)
			{
				results[i] = LuaScriptMgr.GetObject(L, oldTop + 1 + i);
			}
			lua.SetTop(oldTop);
			return results;
		}

		/// <summary>Pushes the function and gives the stack top to hand back to PCall and EndPCall.</summary>
		public int BeginPCall()
		{
			Lua lua = Lua.FromIntPtr(L);
			int oldTop = lua.GetTop();
			PushSelf(lua);
			return oldTop;
		}

		/// <summary>Calls the function with the args pushed since BeginPCall; an error is logged and gives false.</summary>
		public bool PCall(int oldTop, int args)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (lua.PCall(args, -1, 0) != LuaStatus.OK)
			{
				Console.Error.WriteLine("lua error: " + lua.ToString(-1, false));
				return false;
			}
			return true;
		}

		public void EndPCall(int oldTop)
		{
			Lua.FromIntPtr(L).SetTop(oldTop);
		}
	}

	/// <summary>The raw bytes of a Lua string, zero bytes included.</summary>
	public class LuaStringBuffer
	{
		public byte[] buffer;

		public LuaStringBuffer(byte[] buffer)
		{
			this.buffer = buffer;
		}
	}
}
