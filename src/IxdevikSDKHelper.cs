/*
 * Platform variant that adds nothing, so every SDKParent default applies.
 */
using UnityEngine;

public class IxdevikSDKHelper : SDKParent
{
    
}
