/// <summary>
/// Exposes Umeng.GA.PaySource to Lua the same way: AppStore, Alipay and Paypal are getter-only
/// fields, IntToEnum converts a number, and Register sets the check and push hooks. Register runs
/// inside LuaBinder's Umeng.GA module.
/// </summary>
public class Umeng_GA_PaySourceWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(Umeng.GA.PaySource));
        L.RegVar("AppStore", get_AppStore, null);
        L.RegVar("Alipay", get_Alipay, null);
        L.RegVar("Paypal", get_Paypal, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // The hooks are static per enum type, so they apply in every LuaState in the process, not
        // only in L.
        LuaInterface.TypeTraits<Umeng.GA.PaySource>.Check = CheckType;
        LuaInterface.StackTraits<Umeng.GA.PaySource>.Push = Push;
    }

    private static void Push(System.IntPtr L, Umeng.GA.PaySource arg)
    {
        LuaInterface.ToLua.Push(L, arg);
    }

    private static bool CheckType(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(Umeng.GA.PaySource), L, pos);
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_AppStore(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, Umeng.GA.PaySource.AppStore);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Alipay(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, Umeng.GA.PaySource.Alipay);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Paypal(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, Umeng.GA.PaySource.Paypal);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int IntToEnum(System.IntPtr L)
    {
        // The number is truncated, so -1.5 becomes -1. The result need not equal AppStore, Alipay
        // or Paypal, since the cast does no range check.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        Umeng.GA.PaySource o = (Umeng.GA.PaySource)arg0;
        LuaInterface.ToLua.Push(L, o);
        return 1;
    }
}
