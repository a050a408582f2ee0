/*
 * Turns Lua functions into typed C# delegate targets. Each nested class is built from a
 * LuaFunction, and optionally a LuaTable, which its constructors pass unchanged to the LuaDelegate
 * base; the methods then read the inherited func and self. Bodies whose delegate returns a value
 * call func.Invoke with that return type as the type argument, so the Lua result comes back
 * converted. Void bodies call func.Call instead, so nothing the Lua function returns reaches C#.
 * Only the two-argument constructor hands a table to the base, so CallWithSelf is the method that
 * matches objects built that way.
 */
using LuaInterface;

/// <summary>
/// The targets the factories bind: one class per delegate type, whose Call and CallWithSelf have that
/// type's signature and hand their arguments to the Lua function, self first in CallWithSelf.
/// </summary>
public partial class DelegateFactory
{
    /// <summary>
    /// Target for a no-argument callback. Both methods are void, so a value returned by the Lua
    /// function has no path back to the caller.
    /// </summary>
    class DG_Tweening_TweenCallback_Event : LuaDelegate
    {
        /// <summary>
        /// This constructor pairs with Call: only the function reaches the base, and no table is
        /// given for self.
        /// </summary>
        public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
        /// <summary>
        /// This constructor pairs with CallWithSelf: the table passed here is what CallWithSelf
        /// later sends as the first Lua argument.
        /// </summary>
        public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Forwards with no arguments, so the Lua function sees an empty argument list.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            // self is the only argument, so a Lua function written as function t:f() receives the
            // table as its implicit self parameter.
            func.Call(self);
        }
    }

    /// <summary>
    /// Same shape as the tween callback above, with identical bodies; only the delegate type the
    /// method is bound to differs.
    /// </summary>
    class System_Action_Event : LuaDelegate
    {
        public System_Action_Event(LuaFunction func) : base(func) { }
        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// A third no-argument, no-result target, for UnityAction, with the same two bodies as the two
    /// classes above.
    /// </summary>
    class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// First class here with a result: Invoke&lt;bool&gt; converts whatever the Lua function
    /// returns into the predicate's answer.
    /// </summary>
    class System_Predicate_int_Event : LuaDelegate
    {
        public System_Predicate_int_Event(LuaFunction func) : base(func) { }
        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call(int param0)
        {
            // Example: Call(4) runs the Lua function with the single argument 4, and Invoke
            // converts its result to bool, for instance true if the function returns true.
            return func.Invoke<bool>(param0);
        }

        public bool CallWithSelf(int param0)
        {
            // The C# caller still passes one int, but the Lua function receives two arguments:
            // (self, param0).
            return func.Invoke<bool>(self, param0);
        }
    }

    /// <summary>
    /// Void counterpart of the predicate: the same single int goes to Lua, but func.Call keeps no
    /// result.
    /// </summary>
    class System_Action_int_Event : LuaDelegate
    {
        public System_Action_int_Event(LuaFunction func) : base(func) { }
        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Comparison target whose returned int is read by its sign, as the Comparison delegate
    /// contract defines: negative, zero or positive.
    /// </summary>
    class System_Comparison_int_Event : LuaDelegate
    {
        public System_Comparison_int_Event(LuaFunction func) : base(func) { }
        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(int param0, int param1)
        {
            // Worked case: Call(3, 5) sends 3 and 5 to the Lua function; if it returns -2, then -2
            // is returned here, meaning 3 orders before 5.
            return func.Invoke<int>(param0, param1);
        }

        public int CallWithSelf(int param0, int param1)
        {
            // self becomes a third Lua argument, placed ahead of the two ints, so Lua receives
            // (self, 3, 5) for the same call.
            return func.Invoke<int>(self, param0, param1);
        }
    }

    /// <summary>
    /// Invoke's type argument names only the return type; the int parameter is passed through as an
    /// ordinary argument.
    /// </summary>
    class System_Func_int_int_Event : LuaDelegate
    {
        public System_Func_int_int_Event(LuaFunction func) : base(func) { }
        public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(int param0)
        {
            // Example: Call(7) hands 7 to Lua and returns the function's result, converted to int.
            return func.Invoke<int>(param0);
        }

        public int CallWithSelf(int param0)
        {
            return func.Invoke<int>(self, param0);
        }
    }

    /// <summary>
    /// Start of the getter/setter pairs. A getter takes nothing and returns the Lua value converted
    /// by Invoke&lt;T&gt;. A setter takes one value and passes it on with func.Call, returning
    /// nothing.
    /// </summary>
    class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public float Call()
        {
            // The Lua function gets no arguments; its result must be convertible to float, or the
            // conversion inside Invoke decides the outcome.
            return func.Invoke<float>();
        }

        public float CallWithSelf()
        {
            return func.Invoke<float>(self);
        }
    }

    /// <summary>
    /// Setter half of the float pair: the new value is the sole Lua argument.
    /// </summary>
    class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(float param0)
        {
            // With self, the new value moves to the second Lua position, so Lua sees (self,
            // value).
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Same as the float getter, except that double is the type argument given to Invoke.
    /// </summary>
    class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public double Call()
        {
            return func.Invoke<double>();
        }

        public double CallWithSelf()
        {
            return func.Invoke<double>(self);
        }
    }

    /// <summary>
    /// Passes a double instead of a float; otherwise identical to the float setter.
    /// </summary>
    class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(double param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(double param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Integer getter: Invoke&lt;int&gt; converts the Lua function's result to int.
    /// </summary>
    class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call()
        {
            return func.Invoke<int>();
        }

        public int CallWithSelf()
        {
            return func.Invoke<int>(self);
        }
    }

    /// <summary>
    /// Integer setter: the int goes to Lua as the only argument, or after self in CallWithSelf.
    /// </summary>
    class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Unsigned getter: the same pattern, with uint as Invoke's type argument.
    /// </summary>
    class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public uint Call()
        {
            return func.Invoke<uint>();
        }

        public uint CallWithSelf()
        {
            return func.Invoke<uint>(self);
        }
    }

    /// <summary>
    /// Unsigned setter: the uint is handed to func.Call unchanged.
    /// </summary>
    class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(uint param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(uint param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// 64-bit getter: the Lua result is requested as long through Invoke.
    /// </summary>
    class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public long Call()
        {
            return func.Invoke<long>();
        }

        public long CallWithSelf()
        {
            return func.Invoke<long>(self);
        }
    }

    /// <summary>
    /// 64-bit setter: the long is forwarded with no conversion made in this class.
    /// </summary>
    class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(long param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(long param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Unsigned 64-bit getter: Invoke is asked for a ulong.
    /// </summary>
    class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public ulong Call()
        {
            return func.Invoke<ulong>();
        }

        public ulong CallWithSelf()
        {
            return func.Invoke<ulong>(self);
        }
    }

    /// <summary>
    /// Unsigned 64-bit setter: the ulong is passed straight to func.Call.
    /// </summary>
    class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(ulong param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(ulong param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// String getter: the Lua result is requested as string through Invoke&lt;string&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public string Call()
        {
            return func.Invoke<string>();
        }

        public string CallWithSelf()
        {
            return func.Invoke<string>(self);
        }
    }

    /// <summary>
    /// String setter: the string argument goes to Lua unchanged.
    /// </summary>
    class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Vector2 getter: the Lua function has to produce something Invoke can turn into a
    /// UnityEngine.Vector2.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector2 Call()
        {
            return func.Invoke<UnityEngine.Vector2>();
        }

        public UnityEngine.Vector2 CallWithSelf()
        {
            return func.Invoke<UnityEngine.Vector2>(self);
        }
    }

    /// <summary>
    /// Vector2 setter: the vector is passed as one argument, not as separate components.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector2 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Vector2 param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Vector3 getter: the same pattern as the Vector2 getter, with Vector3 as the requested type.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector3 Call()
        {
            return func.Invoke<UnityEngine.Vector3>();
        }

        public UnityEngine.Vector3 CallWithSelf()
        {
            return func.Invoke<UnityEngine.Vector3>(self);
        }
    }

    /// <summary>
    /// Vector3 setter: the whole Vector3 goes to Lua as a single argument.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector3 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Vector4 getter: Invoke is asked for a UnityEngine.Vector4.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector4 Call()
        {
            return func.Invoke<UnityEngine.Vector4>();
        }

        public UnityEngine.Vector4 CallWithSelf()
        {
            return func.Invoke<UnityEngine.Vector4>(self);
        }
    }

    /// <summary>
    /// Vector4 setter: the vector is forwarded whole, after self in CallWithSelf.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector4 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Vector4 param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Quaternion getter: the Lua result is converted to UnityEngine.Quaternion by Invoke.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Quaternion Call()
        {
            return func.Invoke<UnityEngine.Quaternion>();
        }

        public UnityEngine.Quaternion CallWithSelf()
        {
            return func.Invoke<UnityEngine.Quaternion>(self);
        }
    }

    /// <summary>
    /// Quaternion setter: one Quaternion argument, forwarded as is.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Quaternion param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Quaternion param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Color getter: Invoke is asked for a UnityEngine.Color.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Color Call()
        {
            return func.Invoke<UnityEngine.Color>();
        }

        public UnityEngine.Color CallWithSelf()
        {
            return func.Invoke<UnityEngine.Color>(self);
        }
    }

    /// <summary>
    /// Color setter: the Color goes to Lua as a single argument.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Color param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Color param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Rect getter: the Lua function's result is converted to UnityEngine.Rect.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Rect Call()
        {
            return func.Invoke<UnityEngine.Rect>();
        }

        public UnityEngine.Rect CallWithSelf()
        {
            return func.Invoke<UnityEngine.Rect>(self);
        }
    }

    /// <summary>
    /// Rect setter: the Rect is passed through unchanged.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Rect param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Rect param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Last getter, for RectOffset: Invoke is asked for a UnityEngine.RectOffset.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.RectOffset Call()
        {
            return func.Invoke<UnityEngine.RectOffset>();
        }

        public UnityEngine.RectOffset CallWithSelf()
        {
            return func.Invoke<UnityEngine.RectOffset>(self);
        }
    }

    /// <summary>
    /// Last setter, for RectOffset: the RectOffset instance is forwarded to Lua.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectOffset param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.RectOffset param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Camera callback: one Camera argument is forwarded as is, and nothing is returned.
    /// </summary>
    class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Camera param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Camera param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Low-memory callback: no arguments and no result, the same shape as the Action targets above.
    /// </summary>
    class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Three-argument callback. The arguments reach Lua in their declared order: string, bool,
    /// string.
    /// </summary>
    class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, bool param1, string param2)
        {
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(string param0, bool param1, string param2)
        {
            // Example: CallWithSelf("a", true, "b") reaches Lua as (self, "a", true, "b"), four
            // arguments in all.
            func.Call(self, param0, param1, param2);
        }
    }

    /// <summary>
    /// Log callback: two strings and a LogType enum value, passed in that order with no conversion
    /// in this class.
    /// </summary>
    class UnityEngine_Application_LogCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
        {
            func.Call(self, param0, param1, param2);
        }
    }

    /// <summary>
    /// A float[] can't be converted to object[] in C#, so unlike the UnityEngine.Object[] case
    /// below, it is passed without a cast and stays one argument.
    /// </summary>
    class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float[] param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(float[] param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Position callback: one int, forwarded as is.
    /// </summary>
    class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Input-validation target: three arguments go to Lua, and Invoke&lt;char&gt; converts the Lua
    /// result to the char this delegate returns.
    /// </summary>
    class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public char Call(string param0, int param1, char param2)
        {
            // Example: Call("ab", 2, 'c') sends ("ab", 2, 'c') and returns the Lua result as a
            // char.
            return func.Invoke<char>(param0, param1, param2);
        }

        public char CallWithSelf(string param0, int param1, char param2)
        {
            return func.Invoke<char>(self, param0, param1, param2);
        }
    }

    /// <summary>
    /// Receives the RectTransform whose properties are being reapplied and passes it to Lua.
    /// </summary>
    class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
    {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectTransform param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.RectTransform param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Action over NotiData: the object is handed to Lua unchanged, as the only argument or after
    /// self.
    /// </summary>
    class System_Action_NotiData_Event : LuaDelegate
    {
        public System_Action_NotiData_Event(LuaFunction func) : base(func) { }
        public System_Action_NotiData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(NotiData param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(NotiData param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Action over an array of UnityEngine.Object. This is the one class whose Call casts its
    /// argument.
    /// </summary>
    class System_Action_UnityEngine_Objects_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Objects_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Objects_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Object[] param0)
        {
            // The array is cast to object, so overload resolution sees one object argument. If the
            // matching overload takes params object[], an uncast array could instead become the
            // argument list itself, and its elements would arrive in Lua as separate arguments.
            func.Call((object)param0);
        }

        public void CallWithSelf(UnityEngine.Object[] param0)
        {
            // No cast is needed here: with self in front, there are two arguments, so the array is
            // always one of them.
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Init callback: no arguments and no result.
    /// </summary>
    class Facebook_Unity_InitDelegate_Event : LuaDelegate
    {
        public Facebook_Unity_InitDelegate_Event(LuaFunction func) : base(func) { }
        public Facebook_Unity_InitDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Hide-Unity callback: its single bool is passed straight to Lua.
    /// </summary>
    class Facebook_Unity_HideUnityDelegate_Event : LuaDelegate
    {
        public Facebook_Unity_HideUnityDelegate_Event(LuaFunction func) : base(func) { }
        public Facebook_Unity_HideUnityDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(bool param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(bool param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// The FacebookDelegate variants differ only in the result interface they receive; each passes
    /// that result object to Lua unchanged. This one is for login results.
    /// </summary>
    class Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult_Event : LuaDelegate
    {
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult_Event(LuaFunction func) : base(func) { }
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Facebook.Unity.ILoginResult param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(Facebook.Unity.ILoginResult param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// App-request results, with the same forwarding as the login variant.
    /// </summary>
    class Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult_Event : LuaDelegate
    {
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult_Event(LuaFunction func) : base(func) { }
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Facebook.Unity.IAppRequestResult param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(Facebook.Unity.IAppRequestResult param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Share results: one interface argument, no return value.
    /// </summary>
    class Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult_Event : LuaDelegate
    {
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult_Event(LuaFunction func) : base(func) { }
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Facebook.Unity.IShareResult param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(Facebook.Unity.IShareResult param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Graph results, forwarded as the only Lua argument or after self.
    /// </summary>
    class Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult_Event : LuaDelegate
    {
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult_Event(LuaFunction func) : base(func) { }
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Facebook.Unity.IGraphResult param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(Facebook.Unity.IGraphResult param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// App-link results, handed on unchanged.
    /// </summary>
    class Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult_Event : LuaDelegate
    {
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult_Event(LuaFunction func) : base(func) { }
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Facebook.Unity.IAppLinkResult param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(Facebook.Unity.IAppLinkResult param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Group-create results: the same one-argument forwarding as the variants above.
    /// </summary>
    class Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult_Event : LuaDelegate
    {
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult_Event(LuaFunction func) : base(func) { }
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Facebook.Unity.IGroupCreateResult param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(Facebook.Unity.IGroupCreateResult param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Group-join results: the last of the FacebookDelegate variants.
    /// </summary>
    class Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult_Event : LuaDelegate
    {
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult_Event(LuaFunction func) : base(func) { }
        public Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Facebook.Unity.IGroupJoinResult param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(Facebook.Unity.IGroupJoinResult param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Login-success callback: one string, forwarded as is.
    /// </summary>
    class LuaFramework_MyFB_OnFBLoginSucced_Event : LuaDelegate
    {
        public LuaFramework_MyFB_OnFBLoginSucced_Event(LuaFunction func) : base(func) { }
        public LuaFramework_MyFB_OnFBLoginSucced_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Failure callback: the bool comes before the string, and Lua receives them in that order.
    /// </summary>
    class LuaFramework_MyFB_OnFBLoginFaild_Event : LuaDelegate
    {
        public LuaFramework_MyFB_OnFBLoginFaild_Event(LuaFunction func) : base(func) { }
        public LuaFramework_MyFB_OnFBLoginFaild_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(bool param0, string param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(bool param0, string param1)
        {
            // With self the Lua function gets three arguments: (self, flag, text).
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Share-success callback: one string argument.
    /// </summary>
    class LuaFramework_MyFB_OnFBShareLinkSucced_Event : LuaDelegate
    {
        public LuaFramework_MyFB_OnFBShareLinkSucced_Event(LuaFunction func) : base(func) { }
        public LuaFramework_MyFB_OnFBShareLinkSucced_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Share-failure callback: bool then string, the same order as the login-failure class.
    /// </summary>
    class LuaFramework_MyFB_OnFBShareLinkFaild_Event : LuaDelegate
    {
        public LuaFramework_MyFB_OnFBShareLinkFaild_Event(LuaFunction func) : base(func) { }
        public LuaFramework_MyFB_OnFBShareLinkFaild_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(bool param0, string param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(bool param0, string param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Passes a single string to Lua and returns nothing.
    /// </summary>
    class LuaFramework_MyFB_OnGotFBMyInfo_Event : LuaDelegate
    {
        public LuaFramework_MyFB_OnGotFBMyInfo_Event(LuaFunction func) : base(func) { }
        public LuaFramework_MyFB_OnGotFBMyInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Another single-string callback, identical in body to the one above.
    /// </summary>
    class LuaFramework_MyFB_OnGotFBFriendInGame_Event : LuaDelegate
    {
        public LuaFramework_MyFB_OnGotFBFriendInGame_Event(LuaFunction func) : base(func) { }
        public LuaFramework_MyFB_OnGotFBFriendInGame_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Last target, again a single string, with no result returned to C#.
    /// </summary>
    class LuaFramework_MyFB_OnFBInvitedSucceed_Event : LuaDelegate
    {
        public LuaFramework_MyFB_OnFBInvitedSucceed_Event(LuaFunction func) : base(func) { }
        public LuaFramework_MyFB_OnFBInvitedSucceed_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(string param0)
        {
            // As in every class above, self is placed first, so Lua receives (self, param0).
            func.Call(self, param0);
        }
    }
}
