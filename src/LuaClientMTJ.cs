using System.IO;
using LuaInterface;
using UnityEngine;

/// <summary>
/// The game's Lua client, a component on the Engine object: binds a new LuaState, runs main.lua from
/// luaDir and calls its global Main.
/// </summary>
public class LuaClientMTJ : MonoBehaviour
{
    /// <summary>
    /// The folder holding the game's Lua files, main.lua among them.
    /// </summary>
    public static string luaDir = "Lua";

    static LuaClientMTJ _instance;
    LuaState _luaState;

    void Awake()
    {
        _instance = this;
        StartLua();
    }

    /// <summary>
    /// Drops the running Lua state, if any, and starts the Lua side anew from main.lua.
    /// </summary>
    public void StartLua()
    {
        if (_luaState != null) { _luaState.Dispose(); }
        _luaState = new LuaState();
        LuaBinder.Bind(_luaState);
        try
        {
            _luaState.DoString("package.path = [[" + Path.Combine(luaDir, "?.lua") + ";]] .. package.path");
            _luaState.DoFile(Path.Combine(luaDir, "main.lua"));
            CallLuaFunction("Main");
        }
        catch (LuaException e)
        {
            Debug.LogError(e.Message);
        }
    }

    /// <summary>
    /// Calls the function at a dotted global path ("UIHelper.KeyDown") and returns its results, or
    /// null where there is no such function.
    /// </summary>
    public static object[] CallLuaFunction(string funcName, params object[] args)
    {
        if (_instance == null || _instance._luaState == null) { return null; }
        LuaFunction func = _instance._luaState.GetFunction(funcName);
        if (func == null) { return null; }
        using (func)
        {
            return func.Call(args);
        }
    }
}
