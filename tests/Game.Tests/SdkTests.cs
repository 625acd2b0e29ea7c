/*
 * Drives SDKHelper, which picks a platform SDK from the start tag and runtime platform and
 * receives native callbacks. Start boots the game and runs one frame so the SDK component starts
 * and initialises. Native sends a message string to the SDKHelper object the way the native side
 * would, and the helper routes it by name to a handler. The tests then check login, pay, account
 * switching, the Escape key, device queries and permissions for each SDK variant.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using com.unity3d.player;
using UnityEngine;
using Xunit;

public class SdkTests
{
    // Environment.SetEnvironmentVariable does not reach the iOS stand-in's getenv on Linux.
    [DllImport("libc")] static extern int setenv(string name, string value, int overwrite);

    static SDKHelper Sdk { get { return SDKHelper.instance; } }

    /// <summary>
    /// Messages take the form name::argument, as the tests below show. SendMessage calls OnMessage
    /// on every component of the found object.
    /// </summary>
    static void Native(string message) { GameObject.Find("SDKHelper").SendMessage("OnMessage", message); }

    /// <summary>Starts the game and runs the frame in which the SDK component starts (and inits).</summary>
    static SDKHelper Start(string tag, RuntimePlatform platform, string mainLua = "")
    {
        TestGame.Start(mainLua, tag, platform);
        TestGame.Frames(1);
        // Returns the static instance, so chained calls act on the helper of the game just
        // started.
        return Sdk;
    }

    [Theory]
    [InlineData("TW", RuntimePlatform.Android, typeof(TWSDKHelper))]
    [InlineData("Ixdevik", RuntimePlatform.Android, typeof(IxdevikSDKHelper))]
    [InlineData("DorleVex", RuntimePlatform.IPhonePlayer, typeof(DorleVexIOSHelper))]
    [InlineData("", RuntimePlatform.Android, typeof(AndriodSDKParent))]
    [InlineData("", RuntimePlatform.IPhonePlayer, typeof(IOSSDKParent))]
    [InlineData("other", RuntimePlatform.LinuxPlayer, typeof(SDKParent))]
    public void TagAndPlatformChooseTheSdkWhichRegistersSdkHelperAsCallbackTarget(string tag, RuntimePlatform platform, Type expected)
    {
        // Console.Error is swapped for a StringWriter so the test can check that no init failure
        // was written there. The finally block restores it even when Start throws.
        TextWriter stderr = Console.Error;
        StringWriter errors = new StringWriter();
        Console.SetError(errors);
        try { Start(tag, platform); } finally { Console.SetError(stderr); }
        Assert.Equal("", errors.ToString());   // Init (JNI or native) failed nowhere
        Assert.Equal(expected, Sdk.sdkParent.GetType());
        // The chosen SDK component sits on the same GameObject as SDKHelper.
        Assert.Same(Sdk.gameObject, Sdk.sdkParent.gameObject);
        bool reached = false;
        Sdk.SetLoginHandler(() => reached = true, null);
        // reached must equal whether sdkParent is an AndriodSDKParent. So only that parent and its
        // subclasses forward an activity login to the handler.
        UnityPlayer.currentActivity.login();
        Assert.Equal(Sdk.sdkParent is AndriodSDKParent, reached);
    }

    [Fact]
    public void AutoLoginFailsOnDefaultSignsInOnTWAndIsSilentOnDorleVex()
    {
        string got = "";
        // The same pair of handlers is checked against three SDKs. The plain SDKParent fails, TW
        // succeeds and fills the account fields, and DorleVex calls neither handler.
        Start("", RuntimePlatform.LinuxPlayer).SetLoginHandler(() => got += "ok", () => got += "fail");
        Sdk.AutoLogin();
        Assert.Equal("fail", got);

        got = "";
        Start("TW", RuntimePlatform.Android).SetLoginHandler(() => got += "ok", () => got += "fail");
        Sdk.AutoLogin();
        Assert.Equal("ok", got);
        // The user id appears as strings and, through GetTpUid, as the integer 10001.
        Assert.Equal(new object[] { "10001", "player", "token-player-1", "open-10001", "sign-10001", 10001 },
            new object[] { Sdk.GetUserId(), Sdk.GetUserName(), Sdk.GetSDKToken(), Sdk.GetOpenId(), Sdk.GetSdkSign(), Sdk.GetTpUid() });

        got = "";
        Start("DorleVex", RuntimePlatform.IPhonePlayer).SetLoginHandler(() => got += "ok", () => got += "fail");
        Sdk.AutoLogin();
        Assert.Equal("", got);
    }

    [Fact]
    public void PaySucceedsOnDefaultAndFailsOnTWBilling()
    {
        string got = "";
        // Pay calls one of its two handlers before it returns, so got is already set when the
        // assertion runs.
        Start("", RuntimePlatform.LinuxPlayer).Pay("item1", () => got += "ok", () => got += "fail");
        Assert.Equal("ok", got);

        got = "";
        Start("TW", RuntimePlatform.Android).Pay("item1", () => got += "ok", () => got += "fail");
        Assert.Equal("fail", got);
    }

    [Fact]
    public void SwitchLoginCallbackRunsOnceThenAClosedClientRestartsTheGame()
    {
        // The main script counts its own runs. A restart rebuilds the Lua state and reruns it, so
        // runs is 1 again rather than 2, and leftover is gone.
        Start("", RuntimePlatform.LinuxPlayer, "runs = (runs or 0) + 1");
        TestGame.Lua("leftover = true");
        int calls = 0;
        // The callback runs at once. The later onSwitchAccount does not call it a second time.
        Sdk.SwitchLogin(() => calls++);
        Assert.Equal(1, calls);
        Assert.Equal(true, TestGame.Lua("return leftover")[0]);

        // With no TCP client connected, onSwitchAccount restarts the game instead.
        Native("onSwitchAccount");
        Assert.Equal(1, calls);
        Assert.Equal(new object[] { 1.0, null }, TestGame.Lua("return runs, leftover"));
    }

    [Fact]
    public void SwitchAccountWithoutCallbackSendsMessage263OnAConnectedClient()
    {
        Start("", RuntimePlatform.LinuxPlayer);
        TestGame.Lua("leftover = true");
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            TcpGameClientForLua.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            using TcpClient server = listener.AcceptTcpClient();
            Native("onSwitchAccount");
            // Closing the client ends the stream, so CopyTo below stops after the bytes sent on
            // the switch.
            TcpGameClientForLua.Close();
            // The timeout bounds a read that would otherwise block if the connection stayed open.
            server.ReceiveTimeout = 5000;
            MemoryStream frame = new MemoryStream();
            server.GetStream().CopyTo(frame);   // to the end: the whole frame and nothing more
            // Compared byte for byte, so any change in the client's framing or in the message sent
            // on a switch fails here.
            Assert.Equal(new byte[] { 0, 0, 0, 8, 0, 0, 1, 7, 0x81, 0xA1, 0x74, 0x00 }, frame.ToArray());
            Assert.Equal(true, TestGame.Lua("return leftover")[0]);   // no restart
        }
        finally { TcpGameClientForLua.Close(); listener.Stop(); }
    }

    [Fact]
    public void NativeMessagesReachTheirHandlersAndUnknownOnesAreOnlyLogged()
    {
        string got = "";
        // Only the battery and wifi handlers are registered. The language change goes to the
        // activity log, and the unknown message reaches no handler.
        Start("TW", RuntimePlatform.Android).SetMoblieHandler(() => got += "battery;", () => got += "wifi;");
        Native("wifiChangeStrength::3");
        Native("electricityChangeStrength::80");
        Native("ChangeLanguage::zh_TW");
        Native("noSuchMessage::x");
        Assert.Equal("wifi;battery;", got);
        // The log entry has a single colon, so it is rewritten rather than stored as sent.
        Assert.Equal(new[] { "ChangeLanguage:zh_TW" }, UnityPlayer.currentActivity.log);
        Assert.False(Application.isQuitting);
        // exit is the only message here that quits the application.
        Native("exit");
        Assert.True(Application.isQuitting);
    }

    [Fact]
    public void EscapeOnAndroidTogglesOneExitPanelEveryFrame()
    {
        Start("", RuntimePlatform.Android);
        // The exit panel is instantiated under uiLayer2D.
        Transform layer = Scene.instance.uiLayer2D;
        string seen = "";
        for (int i = 0; i < 4; i++)
        {
            TestGame.Frames(1);   // a frame without a press changes nothing
            PlayerLoop.PressKey(KeyCode.Escape);
            TestGame.Frames(1);
            // Each pass records the child count and the first child's name. The expected string
            // therefore shows the panel created on odd presses and removed on even ones.
            seen += layer.childCount == 0 ? "-;" : layer.childCount + ":" + layer.GetChild(0).name + ";";
        }
        Assert.Equal("1:UI_ExitPanel(Clone);-;1:UI_ExitPanel(Clone);-;", seen);
    }

    [Fact]
    public void EscapeOnTWAsksLuaFirst()
    {
        // The main script installs UIHelper.KeyDown, which records the key and returns consume. A
        // true answer keeps the exit panel from opening.
        Start("TW", RuntimePlatform.Android, "consume = true\nUIHelper = { KeyDown = function(key) pressed = key return consume end }");
        Transform layer = Scene.instance.uiLayer2D;
        PlayerLoop.PressKey(KeyCode.Escape);
        TestGame.Frames(1);
        Assert.Equal(0, layer.childCount);
        // The key reaches Lua as its numeric KeyCode, 27 for Escape, and comes back as a double.
        Assert.Equal(27.0, TestGame.Lua("return pressed")[0]);

        TestGame.Lua("consume = false");
        PlayerLoop.PressKey(KeyCode.Escape);
        TestGame.Frames(1);
        Assert.Equal("UI_ExitPanel(Clone)", layer.GetChild(0).name);

        // a handler that answers nil or a non-boolean has not consumed the key: the panel toggles
        foreach (string answer in new[] { "nil", "1" })
        {
            TestGame.Lua("consume = " + answer);
            // Comparing counts, rather than expecting a fixed value, works whichever state the
            // panel was left in by the previous press.
            int panels = layer.childCount;
            PlayerLoop.PressKey(KeyCode.Escape);
            TestGame.Frames(1);
            Assert.NotEqual(panels, layer.childCount);
        }
    }

    [Fact]
    public void AndroidDeviceQueries()
    {
        Start("", RuntimePlatform.Android);
        const string capacity = "/sys/class/power_supply/battery/capacity";
        // Without the sysfs file the expected value is -1, so the test holds on machines with or
        // without a battery.
        Assert.Equal(File.Exists(capacity) ? float.Parse(File.ReadAllText(capacity)) : -1f, Sdk.GetBatteryLevel());

        Sdk.OnSignalStrengthsChanged("3");
        Sdk.OnSignalStrengthsChanged("not a number");
        // Not reachable gives 0 and LAN gives 3, so the unparsable second report left the stored
        // value unchanged. Carrier data gives -1.
        Assert.Equal(new[] { 0f, 3f, -1f }, SignalForEachReachability());

        Sdk.UpdateApp("https://example.com/app.apk");
        // An empty URL opens nothing, so openedURL keeps the first one.
        Sdk.UpdateApp("");
        Assert.Equal("https://example.com/app.apk", Application.openedURL);
    }

    [Fact]
    public void IOSDeviceQueriesReadTheNativeSide()
    {
        // The iOS device queries read these variables. Battery 0.75 is reported as the percentage
        // 75, while the wifi and carrier signals are returned as given.
        setenv("IOS_BATTERY_LEVEL", "0.75", 1);
        setenv("IOS_WIFI_SIGNAL", "3", 1);
        setenv("IOS_CARRIER_SIGNAL", "2", 1);
        try
        {
            Start("", RuntimePlatform.IPhonePlayer);
            Assert.Equal(75f, Sdk.GetBatteryLevel());
            Assert.Equal(new[] { 0f, 3f, 2f }, SignalForEachReachability());
        }
        finally
        {
            // Resets the three variables so later tests don't read these values.
            foreach (string name in new[] { "IOS_BATTERY_LEVEL", "IOS_WIFI_SIGNAL", "IOS_CARRIER_SIGNAL" }) { setenv(name, "", 1); }
        }
    }

    static float[] SignalForEachReachability()
    {
        NetworkReachability[] all = { NetworkReachability.NotReachable, NetworkReachability.ReachableViaLocalAreaNetwork, NetworkReachability.ReachableViaCarrierDataNetwork };
        // Reachability is set before each query, so the results follow the order of all. The last
        // value, carrier data, stays set afterwards.
        return Array.ConvertAll(all, r => { Application.internetReachability = r; return Sdk.GetSignalStrength(); });
    }

    [Fact]
    public void TWHasPermissionRequestsOnceAndQuitsWhenRefused()
    {
        Start("TW", RuntimePlatform.Android);
        Assert.False(Sdk.HasPermission());   // not yet asked: requested
        Assert.True(Sdk.HasPermission());    // granted
        Assert.False(Application.isQuitting);
        // Once the activity's entry for the storage permission is set to 0, the check fails and
        // quits the application.
        UnityPlayer.currentActivity.permissions["android.permission.WRITE_EXTERNAL_STORAGE"] = 0;
        Assert.False(Sdk.HasPermission());
        Assert.True(Application.isQuitting);
    }
}
