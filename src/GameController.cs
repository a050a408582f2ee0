using LuaInterface;
using UnityEngine;

/// <summary>
/// The game's start: builds the Lua VM with every wrap bound, hands the sound manager to scripts as
/// soundMgr and runs the main script.
/// </summary>
public class GameController : MonoBehaviour
{
    public string mainScript = "main.lua";
    public LuaState luaState;

    void Start()
    {
        luaState = new LuaState();
        LuaBinder.Bind(luaState);
        DelegateFactory.Init();
        luaState["soundMgr"] = gameObject.AddComponent<LuaFramework.SoundManager>();
        luaState.DoFile(mainScript);
    }
}
