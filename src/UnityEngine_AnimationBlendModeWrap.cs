/// <summary>
/// Exposes the UnityEngine.AnimationBlendMode enum to Lua as a table holding its Blend and Additive
/// values plus an IntToEnum converter, and installs push and type-check hooks into ToLua's generic
/// traits so other wrappers can move this enum across the stack.
/// </summary>
public class UnityEngine_AnimationBlendModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AnimationBlendMode));
		// Passing null as the setter makes each value read-only from Lua.
		L.RegVar("Blend", get_Blend, null);
		L.RegVar("Additive", get_Additive, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks live in static trait fields, so generic pushes and type checks of this enum
		// anywhere in ToLua go through Push and CheckType.
		LuaInterface.TypeTraits<UnityEngine.AnimationBlendMode>.Check = CheckType;
		LuaInterface.StackTraits<UnityEngine.AnimationBlendMode>.Push = Push;
	}

	private static void Push(System.IntPtr L, UnityEngine.AnimationBlendMode arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	private static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.AnimationBlendMode), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Blend(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.AnimationBlendMode.Blend);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Additive(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.AnimationBlendMode.Additive);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number and the cast accepts any integer, so
		// IntToEnum(2.7) pushes enum value 2 whether or not a member has that value.
		int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		UnityEngine.AnimationBlendMode o = (UnityEngine.AnimationBlendMode)arg;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
