// Part of the LuaInterface stand-in (see LuaState.cs): moving values between C# and the Lua stack,
// and the checks the wraps make. A failed check throws LuaException, which the wrap hands back to Lua.
using System;
using System.Collections.Generic;
using System.Globalization;
using KeraLua;
using UnityEngine;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }

    public static class LuaMisc
    {
        public static string GetTypeName(Type t)
        {
            string name = (t.FullName ?? t.Name).Replace('+', '.');
            if (!t.IsGenericType) return name;
            return name.Substring(0, name.IndexOf('`')) + "<" + string.Join(", ", Array.ConvertAll(t.GetGenericArguments(), GetTypeName)) + ">";
        }
    }

    /// <summary>
    /// Errors are not raised here: they are kept for the closure that called the C# function.
    /// </summary>
    public static class LuaDLL
    {
        [ThreadStatic] internal static string pendingError;

        public static int lua_gettop(IntPtr L) { return KLua.FromIntPtr(L).GetTop(); }

        public static double lua_tonumber(IntPtr L, int idx) { return KLua.FromIntPtr(L).ToNumber(idx); }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            KLua lua = KLua.FromIntPtr(L);
            if (!lua.IsNumber(stackPos)) throw new LuaException(string.Format("bad argument #{0} (number expected, got {1})", stackPos, lua.TypeName(stackPos)));
            return lua.ToNumber(stackPos);
        }

        public static void lua_pushboolean(IntPtr L, bool value) { KLua.FromIntPtr(L).PushBoolean(value); }

        public static void lua_pushstring(IntPtr L, string str) { KLua.FromIntPtr(L).PushString(str); }

        /// <summary>
        /// In tolua the exception is raised as a Lua error and this call does not return normally;
        /// here the message is only stored in pendingError, L and o are ignored, and 0 is returned.
        /// </summary>
        public static int toluaL_exception(IntPtr L, Exception e, object o = null)
        {
            pendingError = e.Message;
            return 0;
        }

        /// <summary>
        /// As with toluaL_exception, the message is only stored and 0 returned, where tolua raises
        /// it as a Lua error at once.
        /// </summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            pendingError = message;
            return 0;
        }
    }

    public static class ToLua
    {
        /// <summary>
        /// Unity's value types cross as tables with these fields.
        /// </summary>
        static readonly Dictionary<Type, string[]> fields = new Dictionary<Type, string[]>
        {
            { typeof(Vector2), new[] { "x", "y" } },
            { typeof(Vector3), new[] { "x", "y", "z" } },
            { typeof(Vector4), new[] { "x", "y", "z", "w" } },
            { typeof(Quaternion), new[] { "x", "y", "z", "w" } },
            { typeof(Color), new[] { "r", "g", "b", "a" } },
            { typeof(Rect), new[] { "x", "y", "width", "height" } },
        };

        public static void Push(IntPtr L, Enum e) { PushObject(L, e); }

        /// <summary>
        /// A delegate built on one Lua function reaches Lua as that function.
        /// </summary>
        public static void Push(IntPtr L, Delegate d)
        {
            LuaDelegate target = d == null ? null : d.Target as LuaDelegate;
            if (target != null && d.GetInvocationList().Length == 1) target.func.Push(L);
            else PushObject(L, d);
        }

        public static void Push(IntPtr L, object o)
        {
            KLua lua = KLua.FromIntPtr(L);
            string[] keys;
            if (o == null) lua.PushNil();
            else if (o is bool) lua.PushBoolean((bool)o);
            else if (o is string) lua.PushString((string)o);
            else if (o is Delegate) Push(L, (Delegate)o);
            else if (o is LuaBaseRef) ((LuaBaseRef)o).Push(L);
            else if (o is float || o is double) lua.PushNumber(Convert.ToDouble(o));
            else if (o.GetType().IsPrimitive) lua.PushInteger(Convert.ToInt64(o));
            else if (fields.TryGetValue(o.GetType(), out keys))
            {
                lua.NewTable();
                foreach (string key in keys)
                {
                    lua.PushNumber(Convert.ToDouble(o.GetType().GetField(key).GetValue(o)));
                    lua.SetField(-2, key);
                }
            }
            else PushObject(L, o);
        }

        public static void PushObject(IntPtr L, object o) { LuaState.Get(L).PushObject(KLua.FromIntPtr(L), o); }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = KLua.FromIntPtr(L).GetTop();
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        public static object CheckObject<T>(IntPtr L, int pos) { return CheckObject(L, pos, typeof(T)); }

        public static object CheckObject(IntPtr L, int pos, Type type)
        {
            KLua lua = KLua.FromIntPtr(L);
            if (lua.IsNoneOrNil(pos)) return null;
            object o = lua.IsUserData(pos) ? ToObject(L, pos) : null;
            if (type.IsInstanceOfType(o)) return o;
            throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, LuaMisc.GetTypeName(type), o == null ? lua.TypeName(pos) : LuaMisc.GetTypeName(o.GetType())));
        }

        public static string CheckString(IntPtr L, int pos)
        {
            KLua lua = KLua.FromIntPtr(L);
            if (lua.IsNoneOrNil(pos)) return null;
            if (lua.IsStringOrNumber(pos)) return lua.ToString(pos, false);
            throw new LuaException(string.Format("bad argument #{0} (string expected, got {1})", pos, lua.TypeName(pos)));
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            KLua lua = KLua.FromIntPtr(L);
            if (lua.IsNoneOrNil(pos)) return null;
            if (lua.IsTable(pos)) return (LuaTable)ToObject(L, pos);
            throw new LuaException(string.Format("bad argument #{0} (table expected, got {1})", pos, lua.TypeName(pos)));
        }

        public static Vector3 ToVector3(IntPtr L, int pos) { return (Vector3)ToValue(L, pos, typeof(Vector3)); }

        /// <summary>
        /// Numbers come as double, functions and tables as LuaFunction and LuaTable, userdata as the C#
        /// object it stands for.
        /// </summary>
        public static object ToObject(IntPtr L, int pos)
        {
            KLua lua = KLua.FromIntPtr(L);
            switch (lua.Type(pos))
            {
                case LuaType.Boolean: return lua.ToBoolean(pos);
                case LuaType.Number: return lua.ToNumber(pos);
                case LuaType.String: return lua.ToString(pos, false);
                case LuaType.UserData: return LuaState.Get(L).GetObject(lua.ToUserData(pos));
                case LuaType.Table:
                case LuaType.Function: return LuaState.Get(L).GetRef(lua, pos);
                default: return null;
            }
        }

        /// <summary>
        /// The value at pos as type t: nil gives t's default, a number gives its digits as a string
        /// and is truncated to an integer type, a table gives a Unity value type from its fields.
        /// </summary>
        public static object ToValue(IntPtr L, int pos, Type t)
        {
            KLua lua = KLua.FromIntPtr(L);
            string[] keys;
            if (fields.TryGetValue(t, out keys) && lua.IsTable(pos))
            {
                pos = lua.AbsIndex(pos);
                object[] args = new object[keys.Length];
                for (int i = 0; i < keys.Length; i++)
                {
                    lua.PushString(keys[i]);
                    lua.RawGet(pos);
                    args[i] = (float)lua.ToNumber(-1);
                    lua.Pop(1);
                }
                return Activator.CreateInstance(t, args);
            }
            object v = ToObject(L, pos);
            if (v == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(v)) return v;
            if (v is double)
            {
                double d = (double)v;
                if (t == typeof(string)) return d.ToString(CultureInfo.InvariantCulture);
                if (t == typeof(float)) return (float)d;
                if (t.IsPrimitive && t != typeof(bool)) return Convert.ChangeType((long)d, t);
                if (t.IsEnum) return Enum.ToObject(t, (long)d);
            }
            if (v is string && t == typeof(char) && ((string)v).Length == 1) return ((string)v)[0];
            throw new LuaException(string.Format("can't convert {0} to {1}", lua.TypeName(pos), LuaMisc.GetTypeName(t)));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            KLua.FromIntPtr(L).PushString(o != null ? o.ToString() : "null");
            return 1;
        }
    }

    public static class TypeChecker
    {
        public static bool CheckEnumType(Type t, IntPtr L, int pos) { return CheckType(t, L, pos); }

        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            return KLua.FromIntPtr(L).IsFunction(pos) || CheckType(t, L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
        }

        internal static bool CheckType(Type t, IntPtr L, int pos)
        {
            KLua lua = KLua.FromIntPtr(L);
            switch (lua.Type(pos))
            {
                case LuaType.Nil: return !t.IsValueType;
                case LuaType.Number: return t.IsPrimitive && t != typeof(bool);
                case LuaType.String: return t == typeof(string);
                case LuaType.Boolean: return t == typeof(bool);
                case LuaType.UserData: return t.IsInstanceOfType(ToLua.ToObject(L, pos));
                default: return false;
            }
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);

        public static void Init(Func<IntPtr, int, bool> check) { Check = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push;
    }

    public static class DelegateTraits<T>
    {
        public static DelegateFactory.DelegateCreate Create;

        public static void Init(DelegateFactory.DelegateCreate create) { Create = create; }
    }
}
