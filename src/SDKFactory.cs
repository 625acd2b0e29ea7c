using UnityEngine;

/// <summary>
/// Adds the SDK component that the platform tag names, or the platform's base SDK for any other tag.
/// </summary>
public static class SDKFactory
{
    public static SDKParent CreateSDKHelp(string platformTag, GameObject go)
    {
        switch (platformTag)
        {
            case "TW": return go.AddComponent<TWSDKHelper>();
            case "Ixdevik": return go.AddComponent<IxdevikSDKHelper>();
            case "DorleVex": return go.AddComponent<DorleVexIOSHelper>();
        }
        if (Application.platform == RuntimePlatform.Android) { return go.AddComponent<AndriodSDKParent>(); }
        if (Application.platform == RuntimePlatform.IPhonePlayer) { return go.AddComponent<IOSSDKParent>(); }
        return go.AddComponent<SDKParent>();
    }
}
