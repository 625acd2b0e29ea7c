/*
 * Checks engine start-up and the Lua bridge. Starting must build the scene, SDK helper, voice
 * listener and Lua client and then call Main. CallLuaFunction resolves dotted names, and timers
 * are driven by the frame loop.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void EngineStartsTheGameAndRunsMain()
    {
        TestGame.Start("started = 0\nfunction Main() started = started + 1 end");
        Assert.NotNull(Scene.instance.uiLayer2D);
        Assert.NotNull(SDKHelper.instance.sdkParent);
        Assert.NotNull(GameObject.Find("MyYIMListen").GetComponent<YIMEngine.MyYIMListen>());
        Assert.NotNull(Engine.instance.GetComponent<LuaClientMTJ>());
        Assert.Equal(1.0, TestGame.Lua("return started")[0]);
    }

    [Fact]
    public void CallLuaFunctionReturnsResultsOrNull()
    {
        TestGame.Start("UIHelper = { Add = function(a, b) return a + b, 'sum' end }");
        // Lua numbers return as doubles, so 2 + -3 gives -1.0. A missing function or table yields
        // null rather than an error.
        Assert.Equal(new object[] { -1.0, "sum" }, LuaClientMTJ.CallLuaFunction("UIHelper.Add", 2, -3));
        Assert.Null(LuaClientMTJ.CallLuaFunction("UIHelper.Missing"));
        Assert.Null(LuaClientMTJ.CallLuaFunction("Nowhere.Add"));
    }

    [Fact]
    public void TimerFiresThroughTheFrameLoop()
    {
        TestGame.Start("");
        int everyFrame = 0, twice = 0;
        new MoTianJi.Utils.Timer(0, 0).timerHandler = dt => everyFrame++;
        // Timer(0, 0) fires on each of the 6 frames, while Timer(0.05f, 2) stops after 2 firings.
        new MoTianJi.Utils.Timer(0.05f, 2).timerHandler = dt => twice++;
        TestGame.Frames(6);
        Assert.Equal(6, everyFrame);
        Assert.Equal(2, twice);
    }
}
