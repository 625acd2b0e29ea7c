/*
 * Android platform SDK that forwards nearly every SDKParent call to a named method on the current
 * activity through the cached Java object, returning the results unchanged. Login, pay and switch
 * account do not report back here; unlike the base, they wait for native messages through the
 * callback registered in Init. The back key is offered to Lua, and storage permission is checked
 * with a request made at most once.
 */
using UnityEngine;

public class TWSDKHelper : AndriodSDKParent
{
    protected override void Start()
    {
        // Only the base Start runs, which registers this GameObject for native callbacks.
        base.Start();
    }

    /// <summary>
    /// Empty override, so showing the login view does nothing on this platform.
    /// </summary>
    public override void ShowLoginView()
    {
    }
    /// <summary>
    /// Lua decides whether it consumed the key. A first return value other than true lets
    /// SDKHelper show the exit panel.
    /// </summary>
    public override bool KeyDown(KeyCode key)
    {
        // The key goes to Lua as its integer code, so Escape is passed as 27.
        object[] ret = LuaClientMTJ.CallLuaFunction("UIHelper.KeyDown", (int)key);
        if (ret != null && ret.Length > 0 && ret[0] is bool && (bool)ret[0]) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Empty override, so a loginOut message has no effect here.
    /// </summary>
    public override void LogOutCallback()
    {
    }

    public override void ChangeLanguage(string strLan)
    {
        Debug.Log("-----twsdk ChangeLanguage " + strLan);
        javaObject.Call("ChangeLanguage", strLan);
    }

    public override void LoginOut()
    {
        Debug.Log("-------LoginOut");
        javaObject.Call("logout");
    }

    public override void AutoLogin()
    {
        Debug.Log("-------AutoLogin");
        // Unlike the base, this does not call SDKHelper.LoginFail.
        javaObject.Call("login");
    }

    public override string GetSDKVersionCode()
    {
        return javaObject.Call<string>("GetSDKVersionCode");
    }

    public override string GetSDKToken()
    {
        return javaObject.Call<string>("GetSDKToken");
    }

    public override string GetUserId()
    {

        Debug.Log("-------getuserid string");
        return javaObject.Call<string>("GetUserId");
    }

    public override string GetUserName()
    {
        return javaObject.Call<string>("GetUserName");
    }

    public override string GetOpenId()
    {
        return javaObject.Call<string>("GetOpenId");
    }

    public override string GetAreaId()
    {
        return javaObject.Call<string>("GetAreaId");
    }

    public override string GetSdkSign()
    {
        return javaObject.Call<string>("GetSdkSign");
    }

    public override int GetTpUid()
    {
        return javaObject.Call<int>("GetTpUid");
    }

    public override int GetWifiStrength()
    {
        return javaObject.Call<int>("GetWifiStrength");
    }

    public override int GetElectricityStrength()
    {
        return javaObject.Call<int>("GetElectricityStrength");
    }

    public override int IsSupportSwitchLogin()
    {
        return javaObject.Call<int>("IsSupportSwitchLogin");
    }

    public override void SubmitExtraData(string data, int type)
    {
        javaObject.Call("SubmitExtraData", data, type);
    }

    public override void Pay(string payData)
    {
        // Unlike the base, success is not reported here, so the callbacks stored by SDKHelper.Pay
        // wait for a paySuccess or payFail message.
        javaObject.Call("Pay", payData);
    }

    public override void SwitchAccount()
    {
        Debug.Log(" switchaccount");
        // Unlike the base, no onSwitchAccount message is echoed, so the SwitchLogin action waits
        // for one from native code.
        javaObject.Call("switchLogin");
    }

    public override void ShowMenu(bool show)
    {
        Debug.Log(" switchaccount");
        javaObject.Call("showMenu", show);
    }
    
    public override bool hasSystemFeature(string str) {
        return javaObject.Call<bool>("hasSystemFeature", str);
    }

    public override void SetUserConfig(string mAreaId, string mAreaName, string mRoleId, string mRoleName) {
        Debug.Log("SetUserConfig");
        javaObject.Call("SetUserConfig", mAreaId, mAreaName, mRoleId, mRoleName);
    }

    public override string callStringMethod(string className, string methodName, string json) {
        return javaObject.Call<string>("callStringMethod", className, methodName, json);
    }

    public override int GetPermission(string permission)
    {
        // Native status code, interpreted by HasPermission below.
        return javaObject.Call<int>("getPermissionStatus", permission);
    }

    public override void reqPermission(string permission)
    {
        javaObject.Call("reqPermission", permission);
    }

    /// <summary>
    /// Returns true for status 1. For -1 it asks for the permission once and returns false, so
    /// later calls while the request is pending return false without asking again. Any other status
    /// quits the application and returns false.
    /// </summary>
    public override bool HasPermission()
    {
        string permission = "android.permission.WRITE_EXTERNAL_STORAGE";
        int value = GetPermission(permission);
        if (value == 1)
        { 
            return true;
        }
        if (value == -1)
        {
            if (_IsReqPermission == false)
            {
                _IsReqPermission = true;
                reqPermission(permission);
            }
        }
        else
        { 
            Application.Quit(); 
        }
        return false;
    }

    /// <summary>
    /// Set on the first request and never reset, so each component requests at most once.
    /// </summary>
    bool _IsReqPermission = false;
}
