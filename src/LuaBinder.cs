/// <summary>
/// Registers every wrap with a Lua state, each under its namespace; nested types go in their outer
/// type's table.
/// </summary>
public static class LuaBinder
{
    public static void Bind(LuaInterface.LuaState L)
    {
        L.BeginModule(null);
        L.BeginModule("LuaFramework");
        LuaFramework_SoundManagerWrap.Register(L);
        LuaFramework_SQLiteHelperWrap.Register(L);
        L.EndModule();
        L.BeginModule("Umeng");
        Umeng_GAWrap.Register(L);
        L.BeginModule("GA");
        Umeng_GA_PaySourceWrap.Register(L);
        Umeng_GA_BonusSourceWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("System");
        System_StringSplitOptionsWrap.Register(L);
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_AnimationBlendModeWrap.Register(L);
        L.EndModule();
        L.EndModule();
    }
}
