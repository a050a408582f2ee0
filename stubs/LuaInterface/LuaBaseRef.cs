// Part of the LuaInterface stand-in (see LuaState.cs): C# handles on Lua functions and tables, held in
// the Lua registry, and the target that a delegate built from a Lua function calls.
using System;
using System.Reflection;
using KeraLua;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        internal int reference;
        internal LuaState luaState;
        int count = 1;

        public LuaState GetLuaState() { return luaState; }

        internal void AddRef() { count++; }

        /// <summary>
        /// Takes one off the count; at none the Lua value is let go.
        /// </summary>
        public void Dispose()
        {
            if (reference == 0 || --count > 0) return;
            luaState.Release(this);
            reference = 0;
        }

        internal void Push(IntPtr L) { KLua.FromIntPtr(L).RawGetInteger(LuaRegistry.Index, reference); }
    }

    public class LuaFunction : LuaBaseRef
    {
        public void Call(params object[] args) { PCall(args, null); }

        /// <summary>
        /// The function's first result as R.
        /// </summary>
        public R Invoke<R>(params object[] args) { return (R)PCall(args, typeof(R)); }

        object PCall(object[] args, Type result)
        {
            luaState.Collect();
            KLua L = luaState.L;
            int top = L.GetTop();
            try
            {
                Push(L.Handle);
                foreach (object arg in args) ToLua.Push(L.Handle, arg);
                if (L.PCall(args.Length, 1, 0) != LuaStatus.OK) throw new LuaException(L.ToString(-1, false));
                return result == null ? null : ToLua.ToValue(L.Handle, -1, result);
            }
            finally
            {
                L.SetTop(top);
            }
        }
    }

    public class LuaTable : LuaBaseRef
    {
        public T GetTable<T>(string key)
        {
            KLua L = luaState.L;
            int top = L.GetTop();
            try
            {
                Push(L.Handle);
                L.PushString(key);
                L.RawGet(-2);
                return (T)ToLua.ToValue(L.Handle, -1, typeof(T));
            }
            finally
            {
                L.SetTop(top);
            }
        }
    }

    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func) { this.func = func; }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }

    public class LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buf) { buffer = buf; }
    }
}
