/*
 * iOS platform variant whose AutoLogin does nothing, so unlike the base it never reports a login
 * failure. Every other override here simply defers to the inherited behaviour.
 */
using UnityEngine;

public class DorleVexIOSHelper : IOSSDKParent {
    public override void AutoLogin() {
    }

    public override string GetSDKToken() {
        return base.GetSDKToken();
    }

    public override string GetUserName() {
        return base.GetUserName();
    }

    public override string GetUserId() {
        return base.GetUserId();
    }

    public override void SwitchAccount() {
        base.SwitchAccount();
    }

    public override string GetSDKVersionCode() {
        return base.GetSDKVersionCode();
    }

    public override void Pay(string payData) {
        base.Pay(payData);
    }

    public override void UpdateApp(string url) {
        base.UpdateApp(url);
    }

}
