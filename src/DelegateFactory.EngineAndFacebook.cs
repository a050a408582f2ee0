using System; 
using UnityEngine; 

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a Camera.CameraCallback, which takes one Camera. Worked cases: func = null with any
    /// flag gives the empty delegate; func set, flag = false gives target.Call and drops self; func
    /// set, flag = true gives target.CallWithSelf and hands self to the constructor, even if self
    /// is null.
    /// </summary>
    public Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func is tested before flag or self are looked at, so the caller still receives a
        // callable delegate rather than null. Its body ignores the Camera argument.
        if (func == null)
        {
            Camera.CameraCallback fn = delegate (UnityEngine.Camera arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Without flag, only func reaches the event object, so any table passed as self is
            // discarded on this path.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            // The method-group conversion binds the delegate to this specific target instance, so
            // invoking the delegate runs Call on the object that was just built around func.
            Camera.CameraCallback result = target.Call;
            // This step can only run after the delegate exists. result.Method is the MethodInfo of
            // target.Call, and it is written back onto the same target, so the object ends up
            // holding the reflection handle of its own bound method.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag set, func and self both go into the event object. The two bound branches
            // differ only in these constructor arguments and in which instance method the delegate
            // targets.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            Camera.CameraCallback result = target.CallWithSelf;
            // Same write-back as in the other branch, except the stored MethodInfo here is that of
            // CallWithSelf.
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Passes the exact Type of Camera.CameraCallback, together with L and pos, to
    /// TypeChecker.CheckDelegateType and returns its answer unchanged.
    /// </summary>
    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }
    /// <summary>
    /// Forwards o to ToLua.Push with no conversion and no null test of its own, so its behaviour
    /// for any o, including null, is whatever ToLua.Push does.
    /// </summary>
    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, Camera.CameraCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Same three-way choice for Application.LowMemoryCallback. This delegate takes no arguments,
    /// so the fallback below is an empty parameterless method.
    /// </summary>
    public Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            Application.LowMemoryCallback fn = delegate ()
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // The flag-false path keeps only func. Whatever LuaTable the caller supplied plays no
            // part in this delegate.
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            Application.LowMemoryCallback result = target.Call;
            // Records the MethodInfo of Call on the target, mirroring every other bound branch in
            // this class.
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self table is stored with func here, and the delegate below targets
            // CallWithSelf.
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            Application.LowMemoryCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Like every Check_ method here, this one differs from its siblings only in the Type handed to
    /// CheckDelegateType, in this case Application.LowMemoryCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }
    /// <summary>
    /// Plain pass-through of a LowMemoryCallback to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, Application.LowMemoryCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Application.AdvertisingIdentifierCallback, whose signature is (string, bool,
    /// string). The same func/flag rules pick among the empty, Call and CallWithSelf results.
    /// </summary>
    public Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback must declare all three parameters in order to match the delegate
            // signature, even though it reads none of them.
            Application.AdvertisingIdentifierCallback fn = delegate (System.String arg0, System.Boolean arg1, System.String arg2)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // The single-argument constructor is used because flag is false; self is not
            // forwarded.
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            Application.AdvertisingIdentifierCallback result = target.Call;
            // The MethodInfo stored here belongs to Call on this target, not to the factory
            // method.
            target.method = result.Method;
            return result;
        }
        else
        {
            // The two-argument constructor pairs func with self for the CallWithSelf path.
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            Application.AdvertisingIdentifierCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Tests the slot at pos against the AdvertisingIdentifierCallback type only.
    /// </summary>
    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }
    /// <summary>
    /// Hands the AdvertisingIdentifierCallback to ToLua.Push as is.
    /// </summary>
    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, Application.AdvertisingIdentifierCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Application.LogCallback, whose arguments are (string, string, LogType).
    /// </summary>
    public Application.LogCallback UnityEngine_Application_LogCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no func, the two strings and the LogType are accepted and dropped, so invoking
            // this delegate has no effect.
            Application.LogCallback fn = delegate (System.String arg0, System.String arg1, UnityEngine.LogType arg2)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // The flag-false path gives a delegate whose target holds func but no table.
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            Application.LogCallback result = target.Call;
            // As elsewhere, the write-back uses the Method of the delegate just created, so it
            // always names Call for this branch.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self is stored alongside func, and the delegate is bound to
            // CallWithSelf.
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            Application.LogCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// The LogCallback check passes typeof(UnityEngine.Application.LogCallback), so a delegate of
    /// any other type counts as a different Type.
    /// </summary>
    private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }
    /// <summary>
    /// Forwards a LogCallback to ToLua.Push unchanged.
    /// </summary>
    private void Push_UnityEngine_Application_LogCallback(IntPtr L, Application.LogCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for AudioClip.PCMReaderCallback, which takes a float array.
    /// </summary>
    public AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The empty fallback writes nothing into the array, so whatever values the array
            // already holds are left as they were.
            AudioClip.PCMReaderCallback fn = delegate (System.Single[] arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Bound to Call on an event object that holds func alone. The float array given at
            // invocation is passed on to that method.
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            AudioClip.PCMReaderCallback result = target.Call;
            // Stores the MethodInfo of the Call method just bound.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Builds the event object from func and self so that CallWithSelf has both.
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            AudioClip.PCMReaderCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Type test against AudioClip.PCMReaderCallback.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }
    /// <summary>
    /// Pass-through push of a PCMReaderCallback.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, AudioClip.PCMReaderCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for AudioClip.PCMSetPositionCallback, whose single argument is an int.
    /// </summary>
    public AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The int argument is ignored by this do-nothing fallback.
            AudioClip.PCMSetPositionCallback fn = delegate (System.Int32 arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // The flag-false event object is built from func alone.
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            AudioClip.PCMSetPositionCallback result = target.Call;
            // Stores the Call MethodInfo on the target.
            target.method = result.Method;
            return result;
        }
        else
        {
            // The flag-true event object carries both func and self.
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            AudioClip.PCMSetPositionCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks the value at pos against AudioClip.PCMSetPositionCallback.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }
    /// <summary>
    /// Forwards a PCMSetPositionCallback to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, AudioClip.PCMSetPositionCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for InputField.OnValidateInput, whose arguments are (string, int, char). It is the
    /// only delegate in this class that returns a value: a char.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Unlike the other fallbacks, this one has to produce a return value to satisfy the
            // delegate signature.
            UnityEngine.UI.InputField.OnValidateInput fn = delegate (System.String arg0, System.Int32 arg1, System.Char arg2)
            {
                // default(Char) is '\0'. With a null func, every call therefore ignores its three
                // arguments and returns '\0'.
                return default(Char);
            };
            return fn;
        }
        else if (!flag)
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            // Because the delegate returns char, Call on this event type must also return char for
            // this conversion to compile. Whatever char Call returns becomes the delegate's
            // result.
            UnityEngine.UI.InputField.OnValidateInput result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            // The same return-type rule applies to CallWithSelf on this event type.
            UnityEngine.UI.InputField.OnValidateInput result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against UnityEngine.UI.InputField.OnValidateInput. The fully qualified name is needed
    /// because only System and UnityEngine are imported, not UnityEngine.UI.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }
    /// <summary>
    /// Forwards an OnValidateInput delegate to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for RectTransform.ReapplyDrivenProperties, which takes one RectTransform.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback discards the RectTransform it receives.
            UnityEngine.RectTransform.ReapplyDrivenProperties fn = delegate (UnityEngine.RectTransform arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object receives only func.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = target.Call;
            // The method field gets the Call MethodInfo of this same target.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: func and self are both stored, and the delegate below points at
            // CallWithSelf.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against the ReapplyDrivenProperties delegate type.
    /// </summary>
    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }
    /// <summary>
    /// Pass-through push of a ReapplyDrivenProperties delegate.
    /// </summary>
    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Action&lt;NotiData&gt;. The NotiData value arrives only at invocation; the
    /// factory adds nothing of its own to it.
    /// </summary>
    public Action<NotiData> System_Action_NotiData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A do-nothing Action<NotiData> for when there is no func.
            Action<NotiData> fn = delegate (NotiData arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false gives an event object holding func only.
            System_Action_NotiData_Event target = new System_Action_NotiData_Event(func);
            Action<NotiData> result = target.Call;
            // Stores the Call MethodInfo on the target.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true pairs func with self for CallWithSelf.
            System_Action_NotiData_Event target = new System_Action_NotiData_Event(func, self);
            Action<NotiData> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_System_Action_NotiData(IntPtr L, int pos)
    {
        // The Type passed is the closed Action<NotiData>. An Action over any other argument type
        // is a different Type object.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Action<NotiData>), L, pos);
    }
    private void Push_System_Action_NotiData(IntPtr L, Action<NotiData> o)
    {
        // Forwards an Action<NotiData> to ToLua.Push.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Action&lt;UnityEngine.Object[]&gt;. UnityEngine.Object is spelled out because,
    /// with both System and UnityEngine imported, a bare Object would be ambiguous.
    /// </summary>
    public Action<UnityEngine.Object[]> System_Action_UnityEngine_Objects(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The empty fallback leaves the Object array and its elements untouched.
            Action<UnityEngine.Object[]> fn = delegate(UnityEngine.Object[] arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object is built from func only.
            System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func);
            Action<UnityEngine.Object[]> result = target.Call;
            // Records the Call MethodInfo, as in every other flag-false branch.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the event object is built from func and self.
            System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func,self);
            Action<UnityEngine.Object[]> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Tests against the closed Action&lt;UnityEngine.Object[]&gt; type, which is distinct from
    /// Action&lt;System.Object[]&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Objects(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Action<UnityEngine.Object[]>), L, pos);
    }

    /// <summary>
    /// Forwards an Action&lt;UnityEngine.Object[]&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_UnityEngine_Objects(IntPtr L, Action<UnityEngine.Object[]> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Facebook.Unity.InitDelegate, which takes no arguments.
    /// </summary>
    public Facebook.Unity.InitDelegate Facebook_Unity_InitDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A parameterless do-nothing delegate is used when func is null.
            Facebook.Unity.InitDelegate fn = delegate ()
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object is built from func alone and the delegate is bound to
            // Call.
            Facebook_Unity_InitDelegate_Event target = new Facebook_Unity_InitDelegate_Event(func);
            Facebook.Unity.InitDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: self is stored too, and CallWithSelf becomes the target method.
            Facebook_Unity_InitDelegate_Event target = new Facebook_Unity_InitDelegate_Event(func, self);
            Facebook.Unity.InitDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against the Facebook.Unity.InitDelegate type.
    /// </summary>
    private bool Check_Facebook_Unity_InitDelegate(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Facebook.Unity.InitDelegate), L, pos);
    }
    /// <summary>
    /// Forwards an InitDelegate to ToLua.Push.
    /// </summary>
    private void Push_Facebook_Unity_InitDelegate(IntPtr L, Facebook.Unity.InitDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Facebook.Unity.HideUnityDelegate, whose single argument is a bool.
    /// </summary>
    public Facebook.Unity.HideUnityDelegate Facebook_Unity_HideUnityDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no func, the bool argument is ignored and nothing runs.
            Facebook.Unity.HideUnityDelegate fn = delegate (System.Boolean arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // The flag-false event object holds func only.
            Facebook_Unity_HideUnityDelegate_Event target = new Facebook_Unity_HideUnityDelegate_Event(func);
            Facebook.Unity.HideUnityDelegate result = target.Call;
            // Stores the Call MethodInfo on the target.
            target.method = result.Method;
            return result;
        }
        else
        {
            // The flag-true event object holds func and self.
            Facebook_Unity_HideUnityDelegate_Event target = new Facebook_Unity_HideUnityDelegate_Event(func, self);
            Facebook.Unity.HideUnityDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against Facebook.Unity.HideUnityDelegate.
    /// </summary>
    private bool Check_Facebook_Unity_HideUnityDelegate(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Facebook.Unity.HideUnityDelegate), L, pos);
    }
    /// <summary>
    /// Forwards a HideUnityDelegate to ToLua.Push.
    /// </summary>
    private void Push_Facebook_Unity_HideUnityDelegate(IntPtr L, Facebook.Unity.HideUnityDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// The generic FacebookDelegate&lt;T&gt; needs a separate factory for each T, because each
    /// closed type is a distinct delegate type with its own _Event class. This one covers T =
    /// ILoginResult, and the next five cover the other result interfaces in the same way.
    /// </summary>
    public Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The empty fallback accepts an ILoginResult and ignores it.
            Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult> fn = delegate (Facebook.Unity.ILoginResult arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the ILoginResult-specific event object is built from func alone.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult_Event(func);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult> result = target.Call;
            // Stores the Call MethodInfo on this target.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: func and self are handed to the same event type.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult_Event(func, self);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    private bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult(IntPtr L, int pos)
    {
        // Passes the closed FacebookDelegate<ILoginResult> type. A FacebookDelegate over another
        // result interface would not be the same Type.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult>), L, pos);
    }
    private void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult(IntPtr L, Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult> o)
    {
        // Forwards the ILoginResult delegate to ToLua.Push.
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Same pattern with T = IAppRequestResult.
    /// </summary>
    public Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores its IAppRequestResult argument.
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult> fn = delegate (Facebook.Unity.IAppRequestResult arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object holds func only.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult_Event(func);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the event object holds func and self.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult_Event(func, self);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against FacebookDelegate&lt;IAppRequestResult&gt;.
    /// </summary>
    private bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult>), L, pos);
    }
    /// <summary>
    /// Forwards the IAppRequestResult delegate to ToLua.Push.
    /// </summary>
    private void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult(IntPtr L, Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Same pattern with T = IShareResult.
    /// </summary>
    public Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores its IShareResult argument.
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult> fn = delegate (Facebook.Unity.IShareResult arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object is built from func alone.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult_Event(func);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the event object is built from func and self.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult_Event(func, self);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against FacebookDelegate&lt;IShareResult&gt;.
    /// </summary>
    private bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult>), L, pos);
    }
    /// <summary>
    /// Forwards the IShareResult delegate to ToLua.Push.
    /// </summary>
    private void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult(IntPtr L, Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Same pattern with T = IGraphResult.
    /// </summary>
    public Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores its IGraphResult argument.
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult> fn = delegate (Facebook.Unity.IGraphResult arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the delegate is bound to Call on an event object holding func.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult_Event(func);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the delegate is bound to CallWithSelf on an event object holding func and
            // self.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult_Event(func, self);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against FacebookDelegate&lt;IGraphResult&gt;.
    /// </summary>
    private bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult>), L, pos);
    }
    /// <summary>
    /// Forwards the IGraphResult delegate to ToLua.Push.
    /// </summary>
    private void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult(IntPtr L, Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Same pattern with T = IAppLinkResult.
    /// </summary>
    public Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores its IAppLinkResult argument.
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult> fn = delegate (Facebook.Unity.IAppLinkResult arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object holds func only.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult_Event(func);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the event object holds func and self.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult_Event(func, self);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against FacebookDelegate&lt;IAppLinkResult&gt;.
    /// </summary>
    private bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>), L, pos);
    }
    /// <summary>
    /// Forwards the IAppLinkResult delegate to ToLua.Push.
    /// </summary>
    private void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult(IntPtr L, Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Same pattern with T = IGroupCreateResult.
    /// </summary>
    public Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupCreateResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores its IGroupCreateResult argument.
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupCreateResult> fn = delegate (Facebook.Unity.IGroupCreateResult arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object is built from func alone.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult_Event(func);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupCreateResult> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the event object is built from func and self.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult_Event(func, self);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupCreateResult> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against FacebookDelegate&lt;IGroupCreateResult&gt;.
    /// </summary>
    private bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupCreateResult>), L, pos);
    }
    /// <summary>
    /// Forwards the IGroupCreateResult delegate to ToLua.Push.
    /// </summary>
    private void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult(IntPtr L, Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupCreateResult> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Same pattern with T = IGroupJoinResult, the last of the FacebookDelegate instantiations
    /// here.
    /// </summary>
    public Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupJoinResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores its IGroupJoinResult argument.
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupJoinResult> fn = delegate (Facebook.Unity.IGroupJoinResult arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object holds func only.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult_Event(func);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupJoinResult> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the event object holds func and self.
            Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult_Event target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult_Event(func, self);
            Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupJoinResult> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against FacebookDelegate&lt;IGroupJoinResult&gt;.
    /// </summary>
    private bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupJoinResult>), L, pos);
    }
    /// <summary>
    /// Forwards the IGroupJoinResult delegate to ToLua.Push.
    /// </summary>
    private void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult(IntPtr L, Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupJoinResult> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for LuaFramework.MyFB.OnFBLoginSucced, which takes one string. The nested delegate
    /// types of MyFB below all follow the same three-branch rule.
    /// </summary>
    public LuaFramework.MyFB.OnFBLoginSucced LuaFramework_MyFB_OnFBLoginSucced(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no func, the string argument is dropped.
            LuaFramework.MyFB.OnFBLoginSucced fn = delegate (System.String arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object is built from func alone.
            LuaFramework_MyFB_OnFBLoginSucced_Event target = new LuaFramework_MyFB_OnFBLoginSucced_Event(func);
            LuaFramework.MyFB.OnFBLoginSucced result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: self is kept with func for CallWithSelf.
            LuaFramework_MyFB_OnFBLoginSucced_Event target = new LuaFramework_MyFB_OnFBLoginSucced_Event(func, self);
            LuaFramework.MyFB.OnFBLoginSucced result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against MyFB.OnFBLoginSucced.
    /// </summary>
    private bool Check_LuaFramework_MyFB_OnFBLoginSucced(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(LuaFramework.MyFB.OnFBLoginSucced), L, pos);
    }
    /// <summary>
    /// Forwards an OnFBLoginSucced delegate to ToLua.Push.
    /// </summary>
    private void Push_LuaFramework_MyFB_OnFBLoginSucced(IntPtr L, LuaFramework.MyFB.OnFBLoginSucced o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for MyFB.OnFBLoginFaild, whose arguments are (bool, string).
    /// </summary>
    public LuaFramework.MyFB.OnFBLoginFaild LuaFramework_MyFB_OnFBLoginFaild(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback declares both parameters to match the signature and uses neither.
            LuaFramework.MyFB.OnFBLoginFaild fn = delegate (System.Boolean arg0, System.String arg1)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object holds func only.
            LuaFramework_MyFB_OnFBLoginFaild_Event target = new LuaFramework_MyFB_OnFBLoginFaild_Event(func);
            LuaFramework.MyFB.OnFBLoginFaild result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the event object holds func and self.
            LuaFramework_MyFB_OnFBLoginFaild_Event target = new LuaFramework_MyFB_OnFBLoginFaild_Event(func, self);
            LuaFramework.MyFB.OnFBLoginFaild result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against MyFB.OnFBLoginFaild.
    /// </summary>
    private bool Check_LuaFramework_MyFB_OnFBLoginFaild(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(LuaFramework.MyFB.OnFBLoginFaild), L, pos);
    }
    /// <summary>
    /// Forwards an OnFBLoginFaild delegate to ToLua.Push.
    /// </summary>
    private void Push_LuaFramework_MyFB_OnFBLoginFaild(IntPtr L, LuaFramework.MyFB.OnFBLoginFaild o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for MyFB.OnFBShareLinkSucced, which takes one string.
    /// </summary>
    public LuaFramework.MyFB.OnFBShareLinkSucced LuaFramework_MyFB_OnFBShareLinkSucced(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores the string.
            LuaFramework.MyFB.OnFBShareLinkSucced fn = delegate (System.String arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the delegate targets Call on an object holding func.
            LuaFramework_MyFB_OnFBShareLinkSucced_Event target = new LuaFramework_MyFB_OnFBShareLinkSucced_Event(func);
            LuaFramework.MyFB.OnFBShareLinkSucced result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the delegate targets CallWithSelf on an object holding func and self.
            LuaFramework_MyFB_OnFBShareLinkSucced_Event target = new LuaFramework_MyFB_OnFBShareLinkSucced_Event(func, self);
            LuaFramework.MyFB.OnFBShareLinkSucced result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against MyFB.OnFBShareLinkSucced.
    /// </summary>
    private bool Check_LuaFramework_MyFB_OnFBShareLinkSucced(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(LuaFramework.MyFB.OnFBShareLinkSucced), L, pos);
    }
    /// <summary>
    /// Forwards an OnFBShareLinkSucced delegate to ToLua.Push.
    /// </summary>
    private void Push_LuaFramework_MyFB_OnFBShareLinkSucced(IntPtr L, LuaFramework.MyFB.OnFBShareLinkSucced o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for MyFB.OnFBShareLinkFaild, which has the same (bool, string) shape as
    /// OnFBLoginFaild but is a separate delegate type with its own _Event class.
    /// </summary>
    public LuaFramework.MyFB.OnFBShareLinkFaild LuaFramework_MyFB_OnFBShareLinkFaild(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are accepted and discarded.
            LuaFramework.MyFB.OnFBShareLinkFaild fn = delegate (System.Boolean arg0, System.String arg1)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object is built from func alone.
            LuaFramework_MyFB_OnFBShareLinkFaild_Event target = new LuaFramework_MyFB_OnFBShareLinkFaild_Event(func);
            LuaFramework.MyFB.OnFBShareLinkFaild result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the event object is built from func and self.
            LuaFramework_MyFB_OnFBShareLinkFaild_Event target = new LuaFramework_MyFB_OnFBShareLinkFaild_Event(func, self);
            LuaFramework.MyFB.OnFBShareLinkFaild result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against MyFB.OnFBShareLinkFaild. An OnFBLoginFaild is a different Type despite having
    /// the same signature.
    /// </summary>
    private bool Check_LuaFramework_MyFB_OnFBShareLinkFaild(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(LuaFramework.MyFB.OnFBShareLinkFaild), L, pos);
    }
    /// <summary>
    /// Forwards an OnFBShareLinkFaild delegate to ToLua.Push.
    /// </summary>
    private void Push_LuaFramework_MyFB_OnFBShareLinkFaild(IntPtr L, LuaFramework.MyFB.OnFBShareLinkFaild o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for MyFB.OnGotFBMyInfo, which takes one string.
    /// </summary>
    public LuaFramework.MyFB.OnGotFBMyInfo LuaFramework_MyFB_OnGotFBMyInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores the string.
            LuaFramework.MyFB.OnGotFBMyInfo fn = delegate (System.String arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object holds func only.
            LuaFramework_MyFB_OnGotFBMyInfo_Event target = new LuaFramework_MyFB_OnGotFBMyInfo_Event(func);
            LuaFramework.MyFB.OnGotFBMyInfo result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the event object holds func and self.
            LuaFramework_MyFB_OnGotFBMyInfo_Event target = new LuaFramework_MyFB_OnGotFBMyInfo_Event(func, self);
            LuaFramework.MyFB.OnGotFBMyInfo result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against MyFB.OnGotFBMyInfo.
    /// </summary>
    private bool Check_LuaFramework_MyFB_OnGotFBMyInfo(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(LuaFramework.MyFB.OnGotFBMyInfo), L, pos);
    }
    /// <summary>
    /// Forwards an OnGotFBMyInfo delegate to ToLua.Push.
    /// </summary>
    private void Push_LuaFramework_MyFB_OnGotFBMyInfo(IntPtr L, LuaFramework.MyFB.OnGotFBMyInfo o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for MyFB.OnGotFBFriendInGame, which takes one string.
    /// </summary>
    public LuaFramework.MyFB.OnGotFBFriendInGame LuaFramework_MyFB_OnGotFBFriendInGame(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores the string.
            LuaFramework.MyFB.OnGotFBFriendInGame fn = delegate (System.String arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the event object is built from func alone.
            LuaFramework_MyFB_OnGotFBFriendInGame_Event target = new LuaFramework_MyFB_OnGotFBFriendInGame_Event(func);
            LuaFramework.MyFB.OnGotFBFriendInGame result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the event object is built from func and self.
            LuaFramework_MyFB_OnGotFBFriendInGame_Event target = new LuaFramework_MyFB_OnGotFBFriendInGame_Event(func, self);
            LuaFramework.MyFB.OnGotFBFriendInGame result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against MyFB.OnGotFBFriendInGame.
    /// </summary>
    private bool Check_LuaFramework_MyFB_OnGotFBFriendInGame(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(LuaFramework.MyFB.OnGotFBFriendInGame), L, pos);
    }
    /// <summary>
    /// Forwards an OnGotFBFriendInGame delegate to ToLua.Push.
    /// </summary>
    private void Push_LuaFramework_MyFB_OnGotFBFriendInGame(IntPtr L, LuaFramework.MyFB.OnGotFBFriendInGame o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for MyFB.OnFBInvitedSucceed, which takes one string. It is the last of the factories
    /// here and follows the same null/false/true rule as all the others.
    /// </summary>
    public LuaFramework.MyFB.OnFBInvitedSucceed LuaFramework_MyFB_OnFBInvitedSucceed(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores the string.
            LuaFramework.MyFB.OnFBInvitedSucceed fn = delegate (System.String arg0)
            {
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the delegate is bound to Call on an object holding func.
            LuaFramework_MyFB_OnFBInvitedSucceed_Event target = new LuaFramework_MyFB_OnFBInvitedSucceed_Event(func);
            LuaFramework.MyFB.OnFBInvitedSucceed result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: the delegate is bound to CallWithSelf on an object holding func and self.
            LuaFramework_MyFB_OnFBInvitedSucceed_Event target = new LuaFramework_MyFB_OnFBInvitedSucceed_Event(func, self);
            LuaFramework.MyFB.OnFBInvitedSucceed result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// Checks against MyFB.OnFBInvitedSucceed.
    /// </summary>
    private bool Check_LuaFramework_MyFB_OnFBInvitedSucceed(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(LuaFramework.MyFB.OnFBInvitedSucceed), L, pos);
    }
    /// <summary>
    /// Forwards an OnFBInvitedSucceed delegate to ToLua.Push.
    /// </summary>
    private void Push_LuaFramework_MyFB_OnFBInvitedSucceed(IntPtr L, LuaFramework.MyFB.OnFBInvitedSucceed o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
}
