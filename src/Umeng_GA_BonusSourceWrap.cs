/// <summary>
/// Publishes Umeng.GA.BonusSource to Lua as a table of read-only named values with an IntToEnum
/// converter, and installs the check and push hooks that bound code uses for this enum. Register
/// needs the enclosing module table on the stack, as LuaBinder's Umeng.GA block provides.
/// </summary>
public class Umeng_GA_BonusSourceWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(Umeng.GA.BonusSource));
        // Getter only: the value is read through the class's get table, and assigning to it raises
        // the read-only error.
        L.RegVar("GamePlay", get_GamePlay, null);
        L.RegVar("Share", get_Share, null);
        L.RegVar("Invite", get_Invite, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        LuaInterface.TypeTraits<Umeng.GA.BonusSource>.Check = CheckType;
        LuaInterface.StackTraits<Umeng.GA.BonusSource>.Push = Push;
    }

    private static void Push(System.IntPtr L, Umeng.GA.BonusSource arg)
    {
        LuaInterface.ToLua.Push(L, arg);
    }

    private static bool CheckType(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(Umeng.GA.BonusSource), L, pos);
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_GamePlay(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, Umeng.GA.BonusSource.GamePlay);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Share(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, Umeng.GA.BonusSource.Share);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Invite(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, Umeng.GA.BonusSource.Invite);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int IntToEnum(System.IntPtr L)
    {
        // The Lua number is cast to int, dropping any fraction toward zero, and the enum cast
        // accepts any integer: 2.9 gives 2, and 99 gives a value that matches no named member.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        Umeng.GA.BonusSource o = (Umeng.GA.BonusSource)arg0;
        LuaInterface.ToLua.Push(L, o);
        return 1;
    }
}
