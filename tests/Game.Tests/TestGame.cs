using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the host does: a clean engine, the scene data, a Lua folder holding the given
/// main.lua, the Engine object, then one frame.
/// </summary>
static class TestGame
{
    public static string Start(string mainLua, string platformTag = "", RuntimePlatform platform = RuntimePlatform.LinuxPlayer)
    {
        PlayerLoop.Reset();
        YIMEngine.IMAPI.Reset();
        com.unity3d.player.UnityPlayer.Reset();
        SDKHelper.showExitPanel = false;
        Application.platform = platform;
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "main.lua"), mainLua);
        LuaClientMTJ.luaDir = dir;
        new GameObject("GameConfig").AddComponent<GameConfig>().platformTag = platformTag;
        new GameObject("Engine").AddComponent<Engine>();
        PlayerLoop.RunFrame();
        return dir;
    }

    /// <summary>Runs a Lua chunk in the game's Lua state and returns its results.</summary>
    public static object[] Lua(string chunk)
    {
        object[] loaded = LuaClientMTJ.CallLuaFunction("load", chunk);
        Assert.True(loaded[0] is LuaFunction, "chunk does not compile: " + (loaded.Length > 1 ? loaded[1] : null));
        return ((LuaFunction)loaded[0]).Call();
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++) { PlayerLoop.RunFrame(); }
    }
}
