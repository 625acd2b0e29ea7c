using System.Collections.Generic;
using MoTianJi.Utils;
using UnityEngine;

/// <summary>
/// The start of the game: kept across scenes, it creates the scene, SDKHelper, the IM listener and
/// the Lua client, and updates the Ticks every frame.
/// </summary>
public class Engine : MonoBehaviour
{
    public static Engine instance;

    internal readonly List<Tick> ticks = new List<Tick>();

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
        new GameObject("Scene").AddComponent<Scene>();
        new GameObject("SDKHelper").AddComponent<SDKHelper>();
        new GameObject("MyYIMListen").AddComponent<YIMEngine.MyYIMListen>();
        gameObject.AddComponent<LuaClientMTJ>();
    }

    void Update()
    {
        foreach (Tick tick in ticks.ToArray())
        {
            tick.Update(Time.deltaTime);
        }
    }

    /// <summary>
    /// Starts the Lua side again from main.lua.
    /// </summary>
    public void ReStartGame()
    {
        GetComponent<LuaClientMTJ>().StartLua();
    }
}
