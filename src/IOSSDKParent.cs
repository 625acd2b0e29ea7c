/*
 * iOS bridge that calls native functions linked into the app binary. It uses them to register the
 * callback GameObject and to read battery level and signal strength, picking the native signal
 * function from the current reachability.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class IOSSDKParent : SDKParent {
    [DllImport("__Internal")]
    private static extern string _InitCallBackGameObject(string callBackObjectName, string callBackMethod);

    [DllImport("__Internal")]
    public static extern float GetiOSBatteryLevel();

    [DllImport("__Internal")]
    public static extern float GetStrengthSignal();

    [DllImport("__Internal")]
    public static extern float GetStrengthSignal2();

    public override void Init(string callBackObjectName) {
        _InitCallBackGameObject(callBackObjectName, "OnMessage");
    }

    public override float GetBatteryLevel() {
        // The native value is scaled by 100, so 0.42 becomes 42.
        return GetiOSBatteryLevel() * 100;
    }

    public override float GetSignalStrength() {
        // Stays -1 only if reachability matches none of the three cases below.
        float strengthSignal = -1f;
        if (Application.internetReachability == NetworkReachability.NotReachable) {
            strengthSignal = 0;
        }
        else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
            strengthSignal = GetStrengthSignal();
        }
        else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork) {
            strengthSignal = GetStrengthSignal2();
        }
        return strengthSignal;
    }


}
