/* Stand-in for the iOS native side of the game (a device): the four functions that IOSSDKParent
   reaches through [DllImport("__Internal")], built into lib__Internal.so beside the assembly.
   Readings come from environment variables a run sets: IOS_BATTERY_LEVEL (0..1),
   IOS_WIFI_SIGNAL and IOS_CARRIER_SIGNAL; a missing or unparsable one reads -1. */
#include <stdlib.h>
#include <string.h>

static char *callback_object;

/* Keeps the callback target's name; returns a malloc'd copy, which the .NET marshaller frees. */
const char *_InitCallBackGameObject(const char *obj, const char *method)
{
    (void)method;
    free(callback_object);
    callback_object = strdup(obj ? obj : "");
    return strdup(callback_object);
}

static float reading(const char *name)
{
    const char *v = getenv(name);
    char *end;
    float f = v ? strtof(v, &end) : 0;
    return v && end != v ? f : -1;
}

float GetiOSBatteryLevel(void) { return reading("IOS_BATTERY_LEVEL"); }
float GetStrengthSignal(void) { return reading("IOS_WIFI_SIGNAL"); }
float GetStrengthSignal2(void) { return reading("IOS_CARRIER_SIGNAL"); }
