// Stand-in for the Java activity of the platform SDK (a host: sign-in, billing, device) that AndroidJavaObject reaches by method name.
using System.Collections.Generic;
using UnityEngine;

namespace com.unity3d.player
{
    public static class UnityPlayer
    {
        public static PlatformActivity currentActivity { get; private set; } = new PlatformActivity();

        /// <summary>Back to launch state: a new activity (no callback target, nobody signed in, unpaid).</summary>
        public static void Reset() { currentActivity = new PlatformActivity(); }
    }

    /// <summary>
    /// Answers the game as the Java side does, with "name::param" strings sent to the registered
    /// callback object. Public fields are the device and the store, for tests to set.
    /// </summary>
    public class PlatformActivity
    {
        public string account = "player";   // who the next sign-in signs in as
        public bool paid;                   // billing answers unpaid unless a test sets this
        public int wifiStrength = 4, electricityStrength = 100;
        public readonly Dictionary<string, int> permissions = new Dictionary<string, int>();   // missing: -1 (not yet asked)
        public readonly HashSet<string> features = new HashSet<string> { "android.hardware.touchscreen", "android.hardware.wifi" };
        public readonly List<string> log = new List<string>();   // calls that only tell the SDK something
        string callbackObject, callbackMethod, user, area = "";
        int signIns;

        void Send(string text)
        {
            GameObject go = callbackObject == null ? null : GameObject.Find(callbackObject);
            if (go != null) { go.SendMessage(callbackMethod, text); }
        }

        void SignIn() { signIns++; user = account; }

        public void initCallBackGameObject(string obj, string method) { callbackObject = obj; callbackMethod = method; }
        public void login() { SignIn(); Send("loginSuccess::" + GetUserId()); }
        public void logout() { user = null; Send("loginOut"); }
        public void switchLogin() { SignIn(); Send("onSwitchAccount"); }
        public void Pay(string data) { Send((paid ? "paySuccess::" : "payFail::") + data); }
        public void ChangeLanguage(string lang) { log.Add("ChangeLanguage:" + lang); }
        public void showMenu(bool show) { log.Add("showMenu:" + show); }
        public void SubmitExtraData(string data, int type) { log.Add("SubmitExtraData:" + type + ":" + data); }
        public void SetUserConfig(string areaId, string areaName, string roleId, string roleName) { area = areaId; log.Add("SetUserConfig:" + areaId + ":" + areaName + ":" + roleId + ":" + roleName); }
        public string callStringMethod(string className, string methodName, string json) { log.Add("callStringMethod:" + className + "." + methodName + ":" + json); return ""; }
        public int getPermissionStatus(string permission) { return permissions.TryGetValue(permission, out int v) ? v : -1; }
        public void reqPermission(string permission) { if (!permissions.ContainsKey(permission)) { permissions[permission] = 1; } }
        public bool hasSystemFeature(string feature) { return features.Contains(feature); }

        public string GetSDKVersionCode() { return "1"; }
        public string GetUserId() { return user == null ? "" : (10000 + signIns).ToString(); }
        public string GetUserName() { return user ?? ""; }
        public string GetSDKToken() { return user == null ? "" : "token-" + user + "-" + signIns; }
        public string GetOpenId() { return user == null ? "" : "open-" + GetUserId(); }
        public string GetAreaId() { return user == null ? "" : area; }
        public string GetSdkSign() { return user == null ? "" : "sign-" + GetUserId(); }
        public int GetTpUid() { return user == null ? 0 : 10000 + signIns; }
        public int GetWifiStrength() { return wifiStrength; }
        public int GetElectricityStrength() { return electricityStrength; }
        public int IsSupportSwitchLogin() { return 1; }
    }
}
