/*
 * Fills the lookup tables that tie each supported delegate type to the factory members named for
 * creating, checking and pushing it. Register makes four passes over the same 61 types in the same
 * order. It clears dict and adds a DelegateCreate per runtime Type. It then gives the same
 * creators to DelegateTraits<T>, the Check_ members to TypeTraits<T> and the Push_ members to
 * StackTraits<T>. The dictionary serves code that holds only a Type object, while each closed
 * generic traits class has its own static slot, so code generic over T reaches its entry without a
 * lookup. Supporting another type takes one line in each pass plus factory members named after
 * that type.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Register works only on static state, so it needs no instance and returns nothing; callers
    /// see its effect through dict and the three traits classes. Each line binds one factory member
    /// by name at compile time. Renaming a factory member, or changing its signature, therefore
    /// breaks the build at the matching call instead of failing at run time.
    /// </summary>
    public static void Register()
    {
        // Starting from an empty table means a second Register call rebuilds dict with the same 61
        // keys rather than adding onto entries from the first call. Anything other code put into
        // dict before this point is dropped as well, so such additions must come after Register.
        dict.Clear();

        // Each entry pairs a Type key with a DelegateCreate wrapping the factory member whose name
        // is the type's full name with dots turned into underscores. For example,
        // DG.Tweening.TweenCallback maps to DG_Tweening_TweenCallback. Keys in this pass must all
        // differ, so no type may be listed twice.
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));

        // The non-generic System.Action and the generic System.Action<int> further down are
        // different Type objects. Each therefore needs its own key, and a lookup for one never
        // finds the other.
        dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(factory.System_Action));

        // UnityAction is a separate delegate type from System.Action even though neither takes
        // arguments. Delegate types never stand in for each other by signature, so only
        // typeof(UnityAction) finds this entry.
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));

        // For a closed generic type, the C# keyword for the type argument goes into the member
        // name, so Predicate<int> becomes System_Predicate_int. A Func<int, bool> would be yet
        // another key, which is why only these exact closed types have entries.
        dict.Add(typeof(System.Predicate<int>), new DelegateFactory.DelegateCreate(factory.System_Predicate_int));

        dict.Add(typeof(System.Action<int>), new DelegateFactory.DelegateCreate(factory.System_Action_int));

        // Comparison<int> and Func<int, int> share the int argument but come from different
        // generic definitions, so their keys differ. Their member names differ the same way:
        // System_Comparison_int against System_Func_int_int.
        dict.Add(typeof(System.Comparison<int>), new DelegateFactory.DelegateCreate(factory.System_Comparison_int));

        // With two type arguments, both are appended in order: Func<int, int> becomes
        // System_Func_int_int.
        dict.Add(typeof(System.Func<int, int>), new DelegateFactory.DelegateCreate(factory.System_Func_int_int));

        // The DOTween getter and setter pairs start here, one pair per value type. The key uses
        // the CLR name System.Single while the member name uses the keyword, and DG.Tweening.Core
        // flattens to DG_Tweening_Core. So DOGetter<System.Single> maps to
        // DG_Tweening_Core_DOGetter_float.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));

        // DOSetter<float> and DOGetter<float> are distinct keys, so dropping either call leaves
        // that half of the pair with no entry in dict.
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));

        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));

        // The same CLR-to-keyword mapping runs through the other numeric pairs. System.Double
        // gives _double and System.Int32 gives _int, while System.UInt32, System.Int64 and
        // System.UInt64 give _uint, _long and _ulong.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));

        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));

        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));

        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));

        // System.String also has a keyword, so DOGetter<System.String> maps to
        // DG_Tweening_Core_DOGetter_string.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.String>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.String>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));

        // Unity value types have no keyword, so their full name is flattened and appended:
        // DOGetter<UnityEngine.Vector2> maps to DG_Tweening_Core_DOGetter_UnityEngine_Vector2. The
        // same rule holds for Vector3, Vector4, Quaternion, Color, Rect and RectOffset below.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));

        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));

        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));

        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));

        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));

        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));

        // RectOffset closes the getter and setter run. That makes fourteen value types, seven with
        // keywords and seven Unity types, and twenty-eight DOTween entries in this pass.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));

        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));

        // A delegate type declared inside a Unity class keeps the outer class in its name, so
        // UnityEngine.Camera.CameraCallback flattens to UnityEngine_Camera_CameraCallback. typeof
        // takes the nested type itself, so the key is the delegate type and not Camera.
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));

        // The three Application callbacks share an outer class but are separate types. Each gets
        // its own key and member, told apart only by the last name segment.
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));

        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));

        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));

        // PCMReaderCallback and PCMSetPositionCallback both sit inside AudioClip. As with the
        // Application group, a shared outer class does not merge their entries.
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));

        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));

        // Nesting can also pass through a further namespace:
        // UnityEngine.UI.InputField.OnValidateInput flattens to
        // UnityEngine_UI_InputField_OnValidateInput.
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));

        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));

        // NotiData is written without a namespace, and the member name carries none either:
        // System_Action_NotiData.
        dict.Add(typeof(System.Action<NotiData>), new DelegateFactory.DelegateCreate(factory.System_Action_NotiData));

        // An array type argument loses its brackets and gains an s, so
        // Action<UnityEngine.Object[]> maps to System_Action_UnityEngine_Objects.
        // UnityEngine.Object is spelled out because, with both System and UnityEngine imported, a
        // bare Object would be ambiguous.
        dict.Add(typeof(System.Action<UnityEngine.Object[]>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Objects));

        // InitDelegate and HideUnityDelegate are non-generic, so they flatten like the Unity
        // callbacks: Facebook.Unity.InitDelegate maps to Facebook_Unity_InitDelegate.
        dict.Add(typeof(Facebook.Unity.InitDelegate), new DelegateFactory.DelegateCreate(factory.Facebook_Unity_InitDelegate));

        dict.Add(typeof(Facebook.Unity.HideUnityDelegate), new DelegateFactory.DelegateCreate(factory.Facebook_Unity_HideUnityDelegate));

        // For FacebookDelegate<T>, the type argument brings its own namespace, so the flattened
        // namespace appears twice: FacebookDelegate<Facebook.Unity.ILoginResult> maps to
        // Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult. Each result interface
        // closes the generic into a distinct type, so the seven variants need seven keys.
        dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult>), new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult));

        dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult>), new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult));

        dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult>), new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult));

        dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult>), new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult));

        dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>), new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult));

        dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupCreateResult>), new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult));

        dict.Add(typeof(Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupJoinResult>), new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult));

        // The LuaFramework.MyFB types follow the same flattening, and the member names copy their
        // spelling exactly: LuaFramework.MyFB.OnFBLoginFaild maps to
        // LuaFramework_MyFB_OnFBLoginFaild.
        dict.Add(typeof(LuaFramework.MyFB.OnFBLoginSucced), new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnFBLoginSucced));

        dict.Add(typeof(LuaFramework.MyFB.OnFBLoginFaild), new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnFBLoginFaild));

        dict.Add(typeof(LuaFramework.MyFB.OnFBShareLinkSucced), new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnFBShareLinkSucced));

        dict.Add(typeof(LuaFramework.MyFB.OnFBShareLinkFaild), new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnFBShareLinkFaild));

        dict.Add(typeof(LuaFramework.MyFB.OnGotFBMyInfo), new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnGotFBMyInfo));

        dict.Add(typeof(LuaFramework.MyFB.OnGotFBFriendInGame), new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnGotFBFriendInGame));

        // This is the last of the 61 keys. The three passes below must cover the same types to
        // stay in step with dict.
        dict.Add(typeof(LuaFramework.MyFB.OnFBInvitedSucceed), new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnFBInvitedSucceed));

        // This pass gives the same factory members to DelegateTraits<T>. Each closed generic type
        // has its own static storage, so DelegateTraits<TweenCallback> and
        // DelegateTraits<System.Action> hold separate creators. Each call builds a new
        // DelegateCreate, a different object from the one in dict but bound to the same member, so
        // the two compare equal under delegate equality.
        DelegateTraits<DG.Tweening.TweenCallback>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));

        DelegateTraits<System.Action>.Init(new DelegateFactory.DelegateCreate(factory.System_Action));

        DelegateTraits<UnityEngine.Events.UnityAction>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));

        // The type argument here must match the dict key exactly:
        // DelegateTraits<System.Predicate<int>> pairs with typeof(System.Predicate<int>) above. A
        // mismatch would leave one path to the creator and not the other.
        DelegateTraits<System.Predicate<int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_int));

        DelegateTraits<System.Action<int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_int));

        DelegateTraits<System.Comparison<int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_int));

        DelegateTraits<System.Func<int, int>>.Init(new DelegateFactory.DelegateCreate(factory.System_Func_int_int));

        // The DOTween pairs repeat in the dict pass's order with the same keyword naming, so
        // DOGetter<System.Single> is again given DG_Tweening_Core_DOGetter_float.
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));

        DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));

        DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));

        DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));

        DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));

        DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));

        DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));

        DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));

        DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));

        DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));

        DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));

        DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));

        DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));

        DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));

        // Unity value types again use their flattened full names, so DOGetter<UnityEngine.Vector2>
        // receives DG_Tweening_Core_DOGetter_UnityEngine_Vector2.
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));

        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));

        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));

        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));

        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));

        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));

        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));

        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));

        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));

        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));

        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));

        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));

        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));

        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));

        // DelegateTraits<UnityEngine.Camera.CameraCallback> closes over the nested delegate type
        // itself, just as the typeof key did.
        DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));

        DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));

        DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));

        DelegateTraits<UnityEngine.Application.LogCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));

        DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));

        DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));

        DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));

        DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));

        // Action<NotiData> and Action<UnityEngine.Object[]> are two closed forms of one generic
        // delegate. Each gets its own DelegateTraits slot, as Action<int> did above.
        DelegateTraits<System.Action<NotiData>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_NotiData));

        DelegateTraits<System.Action<UnityEngine.Object[]>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Objects));

        DelegateTraits<Facebook.Unity.InitDelegate>.Init(new DelegateFactory.DelegateCreate(factory.Facebook_Unity_InitDelegate));

        DelegateTraits<Facebook.Unity.HideUnityDelegate>.Init(new DelegateFactory.DelegateCreate(factory.Facebook_Unity_HideUnityDelegate));

        // Each result interface again yields its own closed FacebookDelegate type and so its own
        // static slot; the seven variants do not share one.
        DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult>>.Init(new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult));

        DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult>>.Init(new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult));

        DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult>>.Init(new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult));

        DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult>>.Init(new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult));

        DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>>.Init(new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult));

        DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupCreateResult>>.Init(new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult));

        DelegateTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupJoinResult>>.Init(new DelegateFactory.DelegateCreate(factory.Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult));

        // The MyFB block ends the creator pass. Each listed type now has two registrations of the
        // same factory member, one found by Type and one by T.
        DelegateTraits<LuaFramework.MyFB.OnFBLoginSucced>.Init(new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnFBLoginSucced));

        DelegateTraits<LuaFramework.MyFB.OnFBLoginFaild>.Init(new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnFBLoginFaild));

        DelegateTraits<LuaFramework.MyFB.OnFBShareLinkSucced>.Init(new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnFBShareLinkSucced));

        DelegateTraits<LuaFramework.MyFB.OnFBShareLinkFaild>.Init(new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnFBShareLinkFaild));

        DelegateTraits<LuaFramework.MyFB.OnGotFBMyInfo>.Init(new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnGotFBMyInfo));

        DelegateTraits<LuaFramework.MyFB.OnGotFBFriendInGame>.Init(new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnGotFBFriendInGame));

        DelegateTraits<LuaFramework.MyFB.OnFBInvitedSucceed>.Init(new DelegateFactory.DelegateCreate(factory.LuaFramework_MyFB_OnFBInvitedSucceed));

        // The third pass gives TypeTraits<T> the Check_ members. Unlike the two passes above, the
        // method group is passed bare, so it converts to whatever delegate type Init's parameter
        // declares. A Check_ member whose signature does not fit fails to compile at that call.
        // Names follow the same flattening with a Check_ prefix: TweenCallback gives
        // Check_DG_Tweening_TweenCallback.
        TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);

        TypeTraits<System.Action>.Init(factory.Check_System_Action);

        TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);

        // Generic types take the keyword spelling as before, so TypeTraits<System.Predicate<int>>
        // is given Check_System_Predicate_int.
        TypeTraits<System.Predicate<int>>.Init(factory.Check_System_Predicate_int);

        TypeTraits<System.Action<int>>.Init(factory.Check_System_Action_int);

        TypeTraits<System.Comparison<int>>.Init(factory.Check_System_Comparison_int);

        TypeTraits<System.Func<int, int>>.Init(factory.Check_System_Func_int_int);

        // The checks keep the CLR-to-keyword mapping: DOGetter<System.Single> gets
        // Check_DG_Tweening_Core_DOGetter_float, and System.UInt64 below gets _ulong.
        TypeTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);

        TypeTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);

        TypeTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);

        TypeTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);

        TypeTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);

        TypeTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);

        TypeTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);

        TypeTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);

        TypeTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);

        TypeTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);

        TypeTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);

        TypeTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);

        TypeTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);

        TypeTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);

        // Unity value types append their flattened full name after the prefix:
        // Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2.
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);

        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);

        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);

        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);

        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);

        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);

        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);

        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);

        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);

        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);

        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);

        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);

        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);

        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);

        // Nested callbacks keep the outer class here too: Check_UnityEngine_Camera_CameraCallback.
        TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);

        TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);

        TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);

        TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);

        TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);

        TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);

        TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);

        TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);

        TypeTraits<System.Action<NotiData>>.Init(factory.Check_System_Action_NotiData);

        // The array form keeps its s suffix: Check_System_Action_UnityEngine_Objects.
        TypeTraits<System.Action<UnityEngine.Object[]>>.Init(factory.Check_System_Action_UnityEngine_Objects);

        TypeTraits<Facebook.Unity.InitDelegate>.Init(factory.Check_Facebook_Unity_InitDelegate);

        TypeTraits<Facebook.Unity.HideUnityDelegate>.Init(factory.Check_Facebook_Unity_HideUnityDelegate);

        // The doubled namespace carries over:
        // Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult.
        TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult);

        TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult);

        TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult);

        TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult);

        TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult);

        TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupCreateResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult);

        TypeTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupJoinResult>>.Init(factory.Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult);

        // The MyFB checks copy the type names exactly, as the creators did.
        TypeTraits<LuaFramework.MyFB.OnFBLoginSucced>.Init(factory.Check_LuaFramework_MyFB_OnFBLoginSucced);

        TypeTraits<LuaFramework.MyFB.OnFBLoginFaild>.Init(factory.Check_LuaFramework_MyFB_OnFBLoginFaild);

        TypeTraits<LuaFramework.MyFB.OnFBShareLinkSucced>.Init(factory.Check_LuaFramework_MyFB_OnFBShareLinkSucced);

        TypeTraits<LuaFramework.MyFB.OnFBShareLinkFaild>.Init(factory.Check_LuaFramework_MyFB_OnFBShareLinkFaild);

        TypeTraits<LuaFramework.MyFB.OnGotFBMyInfo>.Init(factory.Check_LuaFramework_MyFB_OnGotFBMyInfo);

        TypeTraits<LuaFramework.MyFB.OnGotFBFriendInGame>.Init(factory.Check_LuaFramework_MyFB_OnGotFBFriendInGame);

        // With this call all 61 types have a check. A type present in the first two passes but
        // missing here would have a creator and no TypeTraits check for T.
        TypeTraits<LuaFramework.MyFB.OnFBInvitedSucceed>.Init(factory.Check_LuaFramework_MyFB_OnFBInvitedSucceed);

        // The fourth pass assigns the Push_ members directly to StackTraits<T>.Push rather than
        // through an Init call. Each assignment replaces that closed type's value, so a repeat
        // Register leaves the same member in place. The method group converts to Push's declared
        // delegate type, and names use a Push_ prefix, as in Push_DG_Tweening_TweenCallback.
        StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;

        StackTraits<System.Action>.Push = factory.Push_System_Action;

        StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;

        // Generic closed types use keyword spelling, so StackTraits<System.Predicate<int>>.Push
        // gets Push_System_Predicate_int.
        StackTraits<System.Predicate<int>>.Push = factory.Push_System_Predicate_int;

        StackTraits<System.Action<int>>.Push = factory.Push_System_Action_int;

        StackTraits<System.Comparison<int>>.Push = factory.Push_System_Comparison_int;

        StackTraits<System.Func<int, int>>.Push = factory.Push_System_Func_int_int;

        // DOGetter<System.Single> gets Push_DG_Tweening_Core_DOGetter_float, and the other numeric
        // pairs follow the same keyword mapping.
        StackTraits<DG.Tweening.Core.DOGetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;

        StackTraits<DG.Tweening.Core.DOSetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;

        StackTraits<DG.Tweening.Core.DOGetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;

        StackTraits<DG.Tweening.Core.DOSetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;

        StackTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;

        StackTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;

        StackTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;

        StackTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;

        StackTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;

        StackTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;

        StackTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;

        StackTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;

        StackTraits<DG.Tweening.Core.DOGetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;

        StackTraits<DG.Tweening.Core.DOSetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;

        // Unity value types append their full name:
        // Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2.
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;

        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;

        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;

        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;

        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;

        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;

        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;

        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;

        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;

        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;

        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;

        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;

        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;

        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;

        // Nested callbacks keep their outer class in the push name as well:
        // Push_UnityEngine_Camera_CameraCallback.
        StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;

        StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;

        StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;

        StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;

        StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;

        StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;

        StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;

        StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;

        // Action<NotiData> and Action<UnityEngine.Object[]> each get their own Push slot. The
        // array form's member is Push_System_Action_UnityEngine_Objects.
        StackTraits<System.Action<NotiData>>.Push = factory.Push_System_Action_NotiData;

        StackTraits<System.Action<UnityEngine.Object[]>>.Push = factory.Push_System_Action_UnityEngine_Objects;

        StackTraits<Facebook.Unity.InitDelegate>.Push = factory.Push_Facebook_Unity_InitDelegate;

        StackTraits<Facebook.Unity.HideUnityDelegate>.Push = factory.Push_Facebook_Unity_HideUnityDelegate;

        // Each FacebookDelegate closed type has its own slot and member, with the doubled
        // namespace, as in Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult.
        StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.ILoginResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult;

        StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppRequestResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult;

        StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IShareResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult;

        StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGraphResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult;

        StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IAppLinkResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult;

        StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupCreateResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupCreateResult;

        StackTraits<Facebook.Unity.FacebookDelegate<Facebook.Unity.IGroupJoinResult>>.Push = factory.Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGroupJoinResult;

        // The MyFB pushes copy the type names exactly, as the other three passes did.
        StackTraits<LuaFramework.MyFB.OnFBLoginSucced>.Push = factory.Push_LuaFramework_MyFB_OnFBLoginSucced;

        StackTraits<LuaFramework.MyFB.OnFBLoginFaild>.Push = factory.Push_LuaFramework_MyFB_OnFBLoginFaild;

        StackTraits<LuaFramework.MyFB.OnFBShareLinkSucced>.Push = factory.Push_LuaFramework_MyFB_OnFBShareLinkSucced;

        StackTraits<LuaFramework.MyFB.OnFBShareLinkFaild>.Push = factory.Push_LuaFramework_MyFB_OnFBShareLinkFaild;

        StackTraits<LuaFramework.MyFB.OnGotFBMyInfo>.Push = factory.Push_LuaFramework_MyFB_OnGotFBMyInfo;

        StackTraits<LuaFramework.MyFB.OnGotFBFriendInGame>.Push = factory.Push_LuaFramework_MyFB_OnGotFBFriendInGame;

        // This is the last of the 61 assignments and the last step of Register. After it, each
        // listed type has a dict entry, a DelegateTraits creator, a TypeTraits check and a
        // StackTraits push member.
        StackTraits<LuaFramework.MyFB.OnFBInvitedSucceed>.Push = factory.Push_LuaFramework_MyFB_OnFBInvitedSucceed;
    }
}
