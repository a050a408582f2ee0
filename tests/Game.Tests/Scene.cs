using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

// The tests share the engine stand-in's scene and the working folder, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the host does, with the given main script, by default in a fresh working folder.
/// </summary>
static class Scene
{
    public static GameController Start(string mainScript, bool freshFolder = true)
    {
        if (freshFolder)
        {
            string folder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }
        File.WriteAllText("main.lua", mainScript);
        GameController game = new GameObject("GameController").AddComponent<GameController>();
        game.gameObject.SendMessage("Start");
        return game;
    }

    public static T Global<T>(this GameController game, string name)
    {
        return (T)game.luaState[name];
    }
}
