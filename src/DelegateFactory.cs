/*
 * Keeps a public static table that maps a delegate type to a builder that wraps a Lua function,
 * and a self table, as that delegate type. Init forwards to Register, and the table starts empty,
 * so lookups made before Init runs find no builder. The class also declares private static fields
 * typed as delegates from System, UnityEngine, DOTween, Unity UI and the Facebook SDK, one field
 * per delegate type.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using System.Runtime.CompilerServices;
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine.UI;
using Facebook.Unity;

public partial class DelegateFactory {
    /// <summary>
    /// Public and empty; the static factory field below holds one instance of the class.
    /// </summary>
    public DelegateFactory() { }
    /// <summary>
    /// Builds a delegate of one registered type on a Lua function; flag true binds CallWithSelf, so
    /// self goes first.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag);
    /// <summary>
    /// Filled by Register and read by CreateDelegate.
    /// </summary>
    public static System.Collections.Generic.Dictionary<Type, DelegateCreate> dict = new System.Collections.Generic.Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// Created during static initialization, which finishes before Init or any other static member
    /// can run; no instance fields are declared here.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();
    /// <summary>
    /// Only forwards to Register, so any lookup in dict made before the first call finds no
    /// builder.
    /// </summary>
    public static void Init() { Register(); }
    /// <summary>
    /// From here on, each private static field holds one delegate type; none is assigned in this
    /// part of the class, so each stays null until other code sets it.
    /// </summary>
    private static TweenCallback tweenCallback;
    private static Action action;
    private static UnityAction unityAction;
    private static Predicate<int> predicateInt;
    private static Action<int> actionInt;
    private static Comparison<int> comparisonInt;
    private static Func<int, int> funcIntInt;
    /// <summary>
    /// Getter and setter pairs, one pair per value type, match the two delegates DOTween.To takes
    /// to read and write a tweened value.
    /// </summary>
    private static DOGetter<float> getterFloat;
    private static DOSetter<float> setterFloat;
    private static DOGetter<double> getterDouble;
    private static DOSetter<double> setterDouble;
    private static DOGetter<int> getterInt;
    private static DOSetter<int> setterInt;
    private static DOGetter<uint> getterUInt;
    private static DOSetter<uint> setterUInt;
    private static DOGetter<long> getterLong;
    private static DOSetter<long> setterLong;
    private static DOGetter<ulong> getterULong;
    private static DOSetter<ulong> setterULong;
    private static DOGetter<string> getterString;
    private static DOSetter<string> setterString;
    private static DOGetter<Vector2> getterVector2;
    private static DOSetter<Vector2> setterVector2;
    private static DOGetter<Vector3> getterVector3;
    private static DOSetter<Vector3> setterVector3;
    private static DOGetter<Vector4> getterVector4;
    private static DOSetter<Vector4> setterVector4;
    private static DOGetter<Quaternion> getterQuaternion;
    private static DOSetter<Quaternion> setterQuaternion;
    private static DOGetter<Color> getterColor;
    private static DOSetter<Color> setterColor;
    private static DOGetter<Rect> getterRect;
    private static DOSetter<Rect> setterRect;
    private static DOGetter<RectOffset> getterRectOffset;
    private static DOSetter<RectOffset> setterRectOffset;
    /// <summary>
    /// Callback types nested in Unity engine and UI classes, such as the camera, audio clip
    /// streaming and input field validation hooks.
    /// </summary>
    private static Camera.CameraCallback cameraCallback;
    private static Application.LowMemoryCallback lowMemoryCallback;
    private static Application.AdvertisingIdentifierCallback advertisingIdentifierCallback;
    private static Application.LogCallback logCallback;
    private static AudioClip.PCMReaderCallback pcmReaderCallback;
    private static AudioClip.PCMSetPositionCallback pcmSetPositionCallback;
    private static InputField.OnValidateInput onValidateInput;
    private static RectTransform.ReapplyDrivenProperties reapplyDrivenProperties;
    private static Action<NotiData> actionNotiData;
    private static Action<UnityEngine.Object[]> actionObjects;
    /// <summary>
    /// Facebook SDK types: FB.Init takes InitDelegate and HideUnityDelegate, and FacebookDelegate
    /// is typed once per result interface.
    /// </summary>
    private static InitDelegate initDelegate;
    private static HideUnityDelegate hideUnityDelegate;
    private static FacebookDelegate<ILoginResult> loginResultDelegate;
    private static FacebookDelegate<IAppRequestResult> appRequestResultDelegate;
    private static FacebookDelegate<IShareResult> shareResultDelegate;
    private static FacebookDelegate<IGraphResult> graphResultDelegate;
    private static FacebookDelegate<IAppLinkResult> appLinkResultDelegate;
    private static FacebookDelegate<IGroupCreateResult> groupCreateResultDelegate;
    private static FacebookDelegate<IGroupJoinResult> groupJoinResultDelegate;
    private static LuaFramework.MyFB.OnFBLoginSucced onFBLoginSucced;
    private static LuaFramework.MyFB.OnFBLoginFaild onFBLoginFaild;
    private static LuaFramework.MyFB.OnFBShareLinkSucced onFBShareLinkSucced;
    private static LuaFramework.MyFB.OnFBShareLinkFaild onFBShareLinkFaild;
    private static LuaFramework.MyFB.OnGotFBMyInfo onGotFBMyInfo;
    private static LuaFramework.MyFB.OnGotFBFriendInGame onGotFBFriendInGame;
    private static LuaFramework.MyFB.OnFBInvitedSucceed onFBInvitedSucceed;
}
