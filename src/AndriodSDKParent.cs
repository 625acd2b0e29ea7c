/*
 * Android bridge for the SDK layer. It talks to the current Unity activity through a Java object
 * that is fetched once and cached, and registers a GameObject to receive native callbacks. Wi-Fi
 * strength comes from values pushed in through OnSignalStrengthsChanged, while battery level is
 * read straight from a system file.
 */
using UnityEngine;
using System;
using System.IO;

public class AndriodSDKParent : SDKParent {
    AndroidJavaObject _javaObject;

    public AndroidJavaObject javaObject {
        get {
            if (_javaObject == null) {
                // Looked up on first access and reused afterwards. The class handle is disposed,
                // but the activity object is kept.
                using (AndroidJavaClass obj = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
                    _javaObject = obj.GetStatic<AndroidJavaObject>("currentActivity");
                }
            }
            return _javaObject;
        }
    }

    public override void Init(string callBackObjectName) {
        // Native code is told to deliver its messages to the OnMessage method of the named
        // GameObject.
        javaObject.Call("initCallBackGameObject", callBackObjectName, "OnMessage");
    }

    /// <summary>
    /// Stays -1 until the first signal value has arrived.
    /// </summary>
    int _netStrength = -1;

    public int netStrength
    {
        get
        {
            return _netStrength;
        }
    }
   
    public override void OnSignalStrengthsChanged(string s) {
        float strength = -1;
        // An unparseable string leaves the stored value unchanged, and a fraction is truncated, so
        // "3.7" is stored as 3.
        if (float.TryParse(s, out strength))
        {
            _netStrength = (int)strength;
        }
    }

    public override float GetBatteryLevel() {
        try {
        string value = File.ReadAllText("/sys/class/power_supply/battery/capacity");
        Debug.LogWarning("AndriodSDKParent.GetBatteryLevel,__"+value);
        // float.Parse accepts surrounding whitespace, such as a trailing newline in the file. Any
        // read or parse failure falls through to -1.
        return float.Parse(value);
        } catch (Exception e) {
            Debug.Log("Failed to read battery power; " + e.Message);
        }
        return -1f;
    }

    public override float GetSignalStrength() {
        float strengthSignal = -1f;
        if (Application.internetReachability == NetworkReachability.NotReachable) {
            strengthSignal = 0;
        }
        else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
            // Uses the pushed value, so this reports -1 until OnSignalStrengthsChanged has been
            // called.
            strengthSignal = _netStrength;
        }
        else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork) {
            // The base implementation returns -1.
            strengthSignal = base.GetSignalStrength();
        }

        Debug.LogWarning("AndriodSDKParent.GetSignalStrength,__" + strengthSignal + Application.internetReachability);

        return strengthSignal;
    }
}
