// Does Unity's part and no more: sets the scene data, creates the Engine object and runs frames.
// Usage: Host <platformTag> <lua folder holding main.lua> [frames]
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: Host <platformTag> <luaFolder> [frames]");
            return 2;
        }
        int frames = args.Length > 2 ? int.Parse(args[2]) : 1;
        new GameObject("GameConfig").AddComponent<GameConfig>().platformTag = args[0];
        LuaClientMTJ.luaDir = args[1];
        new GameObject("Engine").AddComponent<Engine>();
        for (int i = 0; i < frames && !Application.isQuitting; i++)
        {
            PlayerLoop.RunFrame();
        }
        return 0;
    }
}
