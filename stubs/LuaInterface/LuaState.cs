// Stand-in for the LuaInterface (tolua) binding runtime: a small replacement written for this project
// over the real Lua 5.4 VM of the NuGet package KeraLua, with only the members the project calls.
// An error inside a C# function must not be raised from C# (the error's jump may not cross managed
// frames), so each registered function is a Lua closure that re-raises the error its C# side returns.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using KeraLua;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public class LuaState
    {
        const string Prelude = @"
local ERR, write, tostr = ...
local function check(...)
    if ... == ERR then error(select(2, ...), 2) end
    return ...
end
local function wrap(f)
    return function(...) return check(f(...)) end
end
tostr = wrap(tostr)
function print(...)
    local t = table.pack(...)
    for i = 1, t.n do t[i] = tostring(t[i]) end
    write(table.concat(t, '\t'))
end
local function lookup(cls, k, obj)
    repeat
        local v = rawget(cls, k)
        if v ~= nil then return v end
        local get = rawget(cls, '.get')[k]
        if get then return get(obj) end
        cls = rawget(cls, '.base')
    until cls == nil
end
local function assign(cls, k, obj, v)
    repeat
        local set = rawget(cls, '.set')[k]
        if set then return set(obj, v) end
        cls = rawget(cls, '.base')
    until cls == nil
    error(""field or property '"" .. tostring(k) .. ""' is read-only or does not exist"", 3)
end
local function class(cls, base)
    rawset(cls, '.base', base)
    rawset(cls, '__index', function(o, k) return lookup(cls, k, o) end)
    rawset(cls, '__newindex', function(o, k, v) assign(cls, k, o, v) end)
    if rawget(cls, '__tostring') == nil then rawset(cls, '__tostring', base and rawget(base, '__tostring') or tostr) end
    if base and rawget(cls, '__eq') == nil then rawset(cls, '__eq', rawget(base, '__eq')) end
    setmetatable(cls, { __index = cls.__index, __newindex = cls.__newindex })
end
return wrap, class, { __tostring = tostr }
";
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        static readonly KeraLua.LuaFunction dispatch = Dispatch;

        internal readonly KLua L;
        readonly int errRef, valRef, wrapRef, classRef, defaultMetaRef;
        readonly Dictionary<Type, int> metas = new Dictionary<Type, int>();
        readonly Stack<Type> bases = new Stack<Type>();
        readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(new ValueOrReference());
        readonly Dictionary<int, LuaBaseRef> refs = new Dictionary<int, LuaBaseRef>();
        readonly Dictionary<(LuaFunction, LuaTable), LuaDelegate> delegates = new Dictionary<(LuaFunction, LuaTable), LuaDelegate>();
        readonly Queue<LuaBaseRef> disposals = new Queue<LuaBaseRef>();

        public LuaState()
        {
            L = new KLua();
            L.Encoding = System.Text.Encoding.UTF8;
            states[L.Handle] = this;
            L.NewTable();
            errRef = L.Ref(LuaRegistry.Index);
            L.NewTable();
            valRef = L.Ref(LuaRegistry.Index);
            L.LoadString(Prelude, "LuaInterface");
            L.RawGetInteger(LuaRegistry.Index, errRef);
            PushCFunction(Print);
            PushCFunction(ToLua.op_ToString);
            L.PCall(3, 3, 0);
            defaultMetaRef = L.Ref(LuaRegistry.Index);
            classRef = L.Ref(LuaRegistry.Index);
            wrapRef = L.Ref(LuaRegistry.Index);
        }

        internal static LuaState Get(IntPtr L)
        {
            LuaState state;
            return states.TryGetValue(L, out state) ? state : states[KLua.FromIntPtr(L).MainThread.Handle];
        }

        public object this[string name]
        {
            get
            {
                L.GetGlobal(name);
                object o = ToLua.ToObject(L.Handle, -1);
                L.Pop(1);
                return o;
            }
            set
            {
                ToLua.Push(L.Handle, value);
                L.SetGlobal(name);
            }
        }

        public void DoFile(string fileName) { Run(L.LoadFile(fileName)); }

        public void DoString(string chunk, string chunkName = "chunk") { Run(L.LoadString(chunk, chunkName)); }

        void Run(LuaStatus loaded)
        {
            Collect();
            if (loaded == LuaStatus.OK && L.PCall(0, 0, 0) == LuaStatus.OK) return;
            string error = L.ToString(-1, false);
            L.Pop(1);
            throw new LuaException(error);
        }

        public void BeginModule(string name)
        {
            if (name == null) L.PushGlobalTable();
            else PushSubTable(name);
        }

        public void EndModule() { L.Pop(1); }

        /// <summary>
        /// The class table is also the metatable of the type's objects, and of objects of types
        /// derived from it that have no table of their own.
        /// </summary>
        public void BeginClass(Type t, Type baseType, string name = null)
        {
            PushSubTable(name ?? t.Name);
            bases.Push(baseType);
            L.PushCopy(-1);
            metas[t] = L.Ref(LuaRegistry.Index);
            PushSubTable(".get");
            L.Pop(1);
            PushSubTable(".set");
            L.Pop(1);
        }

        public void EndClass()
        {
            int baseRef;
            Type baseType = bases.Pop();
            L.RawGetInteger(LuaRegistry.Index, classRef);
            L.PushCopy(-2);
            if (baseType != null && metas.TryGetValue(baseType, out baseRef)) L.RawGetInteger(LuaRegistry.Index, baseRef);
            else L.PushNil();
            L.PCall(2, 0, 0);
            L.Pop(1);
        }

        public void BeginEnum(Type t) { BeginClass(t, null); }

        public void EndEnum() { EndClass(); }

        public void RegFunction(string name, LuaCSFunction func)
        {
            L.PushString(name);
            PushFunction(func);
            L.RawSet(-3);
        }

        /// <summary>
        /// Scripts read the var as a field through get; with no set, assigning it is an error.
        /// </summary>
        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            SetAccessor(".get", name, get);
            SetAccessor(".set", name, set);
        }

        void SetAccessor(string table, string name, LuaCSFunction func)
        {
            if (func == null) return;
            L.PushString(table);
            L.RawGet(-2);
            L.PushString(name);
            PushFunction(func);
            L.RawSet(-3);
            L.Pop(1);
        }

        void PushSubTable(string name)
        {
            L.PushString(name);
            if (L.RawGet(-2) == LuaType.Table) return;
            L.Pop(1);
            L.NewTable();
            L.PushString(name);
            L.PushCopy(-2);
            L.RawSet(-4);
        }

        void PushCFunction(LuaCSFunction func)
        {
            functions.Add(func);
            L.PushInteger(functions.Count - 1);
            L.RawGetInteger(LuaRegistry.Index, errRef);
            L.PushCClosure(dispatch, 2);
        }

        void PushFunction(LuaCSFunction func)
        {
            L.RawGetInteger(LuaRegistry.Index, wrapRef);
            PushCFunction(func);
            L.PCall(1, 1, 0);
        }

        /// <summary>
        /// An error that the function reports through LuaDLL, or any exception it lets out, comes back
        /// to the Lua closure as the marker followed by the message.
        /// </summary>
        static int Dispatch(IntPtr L)
        {
            KLua lua = KLua.FromIntPtr(L);
            LuaCSFunction func = functions[(int)lua.ToInteger(KLua.UpValueIndex(1))];
            LuaDLL.pendingError = null;
            int n;
            try { n = func(L); }
            catch (Exception e) { n = LuaDLL.toluaL_exception(L, e); }
            if (LuaDLL.pendingError == null) return n;
            lua.PushCopy(KLua.UpValueIndex(2));
            lua.PushString(LuaDLL.pendingError);
            LuaDLL.pendingError = null;
            return 2;
        }

        static int Print(IntPtr L)
        {
            Console.WriteLine(KLua.FromIntPtr(L).ToString(1, false));
            return 0;
        }

        /// <summary>
        /// One userdata per object, kept for the life of the state, so an object always reaches Lua as
        /// the same value; value types (enums) count as the same object when equal.
        /// </summary>
        internal void PushObject(KLua lua, object o)
        {
            int id;
            if (o == null)
            {
                lua.PushNil();
                return;
            }
            if (ids.TryGetValue(o, out id))
            {
                lua.RawGetInteger(LuaRegistry.Index, id);
                return;
            }
            IntPtr p = lua.NewUserData(1);
            lua.RawGetInteger(LuaRegistry.Index, MetaRef(o.GetType()));
            lua.SetMetaTable(-2);
            lua.PushCopy(-1);
            ids[o] = lua.Ref(LuaRegistry.Index);
            objects[p] = o;
        }

        int MetaRef(Type t)
        {
            int r;
            for (; t != null; t = t.BaseType)
                if (metas.TryGetValue(t, out r)) return r;
            return defaultMetaRef;
        }

        internal object GetObject(IntPtr userData)
        {
            object o;
            objects.TryGetValue(userData, out o);
            return o;
        }

        /// <summary>
        /// The same Lua function or table gives the same reference object each time; each time adds
        /// one to its count, which Dispose takes off again.
        /// </summary>
        internal LuaBaseRef GetRef(KLua lua, int pos)
        {
            pos = lua.AbsIndex(pos);
            lua.RawGetInteger(LuaRegistry.Index, valRef);
            lua.PushCopy(pos);
            if (lua.RawGet(-2) == LuaType.Number)
            {
                LuaBaseRef known = refs[(int)lua.ToInteger(-1)];
                lua.Pop(2);
                known.AddRef();
                return known;
            }
            lua.Pop(1);
            lua.PushCopy(pos);
            int reference = lua.Ref(LuaRegistry.Index);
            lua.PushCopy(pos);
            lua.PushInteger(reference);
            lua.RawSet(-3);
            lua.Pop(1);
            LuaBaseRef r = lua.Type(pos) == LuaType.Function ? (LuaBaseRef)new LuaFunction() : new LuaTable();
            r.reference = reference;
            r.luaState = this;
            refs[reference] = r;
            return r;
        }

        internal void Release(LuaBaseRef r)
        {
            L.RawGetInteger(LuaRegistry.Index, valRef);
            r.Push(L.Handle);
            L.PushNil();
            L.RawSet(-3);
            L.Pop(1);
            L.Unref(LuaRegistry.Index, r.reference);
            refs.Remove(r.reference);
            foreach (var key in new List<(LuaFunction, LuaTable)>(delegates.Keys))
                if (key.Item1 == r || key.Item2 == r) delegates.Remove(key);
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self = null)
        {
            LuaDelegate target;
            delegates.TryGetValue((func, self), out target);
            return target;
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self = null)
        {
            delegates[(func, self)] = target;
        }

        /// <summary>
        /// The reference is let go at the next call into the VM, not while a delegate is being
        /// removed.
        /// </summary>
        public void DelayDispose(LuaBaseRef o)
        {
            if (o != null) disposals.Enqueue(o);
        }

        internal void Collect()
        {
            while (disposals.Count > 0) disposals.Dequeue().Dispose();
        }

        class ValueOrReference : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a is ValueType ? a.Equals(b) : ReferenceEquals(a, b); }

            public int GetHashCode(object o) { return o is ValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }
    }
}
