/*
 * Exposes the YouMe.YouMeEvent enumeration to Lua through the ToLua binding layer. Register opens
 * an enum table on the given LuaState and attaches one read-only field per listed member, each
 * backed by its own private getter. It also adds an IntToEnum conversion function and then closes
 * the table. When Lua reads a field, the getter is called with the raw state pointer and leaves
 * exactly one value on the Lua stack. IntToEnum works the other way and turns a Lua number into an
 * enum value. The class keeps no state: every member is static and touches only the Lua stack it
 * is handed.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only binding class that is never instantiated. Register is its only public entry point;
/// every other member is private and is reached only through the delegates that Register hands to
/// the LuaState.
/// </summary>
public class YouMe_YouMeEventWrap
{
	/// <summary>
	/// Builds the enum table for Lua. The call order matters: BeginEnum first, then the RegVar and
	/// RegFunction calls, then EndEnum. Each RegVar and RegFunction attaches to the table opened by
	/// the preceding BeginEnum.
	/// </summary>
	public static void Register(LuaState L)
	{
        // Passing the C# type binds the opened table to YouMe.YouMeEvent, and everything
        // registered until EndEnum lands in that table.
        L.BeginEnum(typeof(YouMe.YouMeEvent));
		// Each RegVar pairs a Lua field name with a getter and passes null as the setter, so no
		// write function exists and the field is read-only from Lua. The name string and the
		// getter are independent: the string is what scripts index, while the getter decides the
		// value. Exposing a new member therefore needs both a new getter and a matching line here.
		L.RegVar("YOUME_EVENT_INIT_OK", new LuaCSFunction(get_YOUME_EVENT_INIT_OK), null);
		L.RegVar("YOUME_EVENT_INIT_FAILED", new LuaCSFunction(get_YOUME_EVENT_INIT_FAILED), null);
		L.RegVar("YOUME_EVENT_JOIN_OK", new LuaCSFunction(get_YOUME_EVENT_JOIN_OK), null);
		L.RegVar("YOUME_EVENT_JOIN_FAILED", new LuaCSFunction(get_YOUME_EVENT_JOIN_FAILED), null);
		L.RegVar("YOUME_EVENT_LEAVED_ONE", new LuaCSFunction(get_YOUME_EVENT_LEAVED_ONE), null);
		L.RegVar("YOUME_EVENT_LEAVED_ALL", new LuaCSFunction(get_YOUME_EVENT_LEAVED_ALL), null);
		L.RegVar("YOUME_EVENT_PAUSED", new LuaCSFunction(get_YOUME_EVENT_PAUSED), null);
		L.RegVar("YOUME_EVENT_RESUMED", new LuaCSFunction(get_YOUME_EVENT_RESUMED), null);
		L.RegVar("YOUME_EVENT_SPEAK_SUCCESS", new LuaCSFunction(get_YOUME_EVENT_SPEAK_SUCCESS), null);
		L.RegVar("YOUME_EVENT_SPEAK_FAILED", new LuaCSFunction(get_YOUME_EVENT_SPEAK_FAILED), null);
		L.RegVar("YOUME_EVENT_RECONNECTING", new LuaCSFunction(get_YOUME_EVENT_RECONNECTING), null);
		L.RegVar("YOUME_EVENT_RECONNECTED", new LuaCSFunction(get_YOUME_EVENT_RECONNECTED), null);
		// A field's value comes from the enum member its getter pushes, not from its position in
		// this list. Reordering these lines changes no value seen by Lua.
		L.RegVar("YOUME_EVENT_REC_PERMISSION_STATUS", new LuaCSFunction(get_YOUME_EVENT_REC_PERMISSION_STATUS), null);
		L.RegVar("YOUME_EVENT_BGM_STOPPED", new LuaCSFunction(get_YOUME_EVENT_BGM_STOPPED), null);
		L.RegVar("YOUME_EVENT_BGM_FAILED", new LuaCSFunction(get_YOUME_EVENT_BGM_FAILED), null);
		L.RegVar("YOUME_EVENT_OTHERS_MIC_ON", new LuaCSFunction(get_YOUME_EVENT_OTHERS_MIC_ON), null);
		L.RegVar("YOUME_EVENT_OTHERS_MIC_OFF", new LuaCSFunction(get_YOUME_EVENT_OTHERS_MIC_OFF), null);
		L.RegVar("YOUME_EVENT_OTHERS_SPEAKER_ON", new LuaCSFunction(get_YOUME_EVENT_OTHERS_SPEAKER_ON), null);
		L.RegVar("YOUME_EVENT_OTHERS_SPEAKER_OFF", new LuaCSFunction(get_YOUME_EVENT_OTHERS_SPEAKER_OFF), null);
		L.RegVar("YOUME_EVENT_OTHERS_VOICE_ON", new LuaCSFunction(get_YOUME_EVENT_OTHERS_VOICE_ON), null);
		L.RegVar("YOUME_EVENT_OTHERS_VOICE_OFF", new LuaCSFunction(get_YOUME_EVENT_OTHERS_VOICE_OFF), null);
		L.RegVar("YOUME_EVENT_MY_MIC_LEVEL", new LuaCSFunction(get_YOUME_EVENT_MY_MIC_LEVEL), null);
		L.RegVar("YOUME_EVENT_MIC_CTR_ON", new LuaCSFunction(get_YOUME_EVENT_MIC_CTR_ON), null);
		L.RegVar("YOUME_EVENT_MIC_CTR_OFF", new LuaCSFunction(get_YOUME_EVENT_MIC_CTR_OFF), null);
		L.RegVar("YOUME_EVENT_SPEAKER_CTR_ON", new LuaCSFunction(get_YOUME_EVENT_SPEAKER_CTR_ON), null);
		L.RegVar("YOUME_EVENT_SPEAKER_CTR_OFF", new LuaCSFunction(get_YOUME_EVENT_SPEAKER_CTR_OFF), null);
		L.RegVar("YOUME_EVENT_LISTEN_OTHER_ON", new LuaCSFunction(get_YOUME_EVENT_LISTEN_OTHER_ON), null);
		L.RegVar("YOUME_EVENT_LISTEN_OTHER_OFF", new LuaCSFunction(get_YOUME_EVENT_LISTEN_OTHER_OFF), null);
		L.RegVar("YOUME_EVENT_LOCAL_MIC_ON", new LuaCSFunction(get_YOUME_EVENT_LOCAL_MIC_ON), null);
		L.RegVar("YOUME_EVENT_LOCAL_MIC_OFF", new LuaCSFunction(get_YOUME_EVENT_LOCAL_MIC_OFF), null);
		L.RegVar("YOUME_EVENT_LOCAL_SPEAKER_ON", new LuaCSFunction(get_YOUME_EVENT_LOCAL_SPEAKER_ON), null);
		L.RegVar("YOUME_EVENT_LOCAL_SPEAKER_OFF", new LuaCSFunction(get_YOUME_EVENT_LOCAL_SPEAKER_OFF), null);
		// The GRABMIC and INVITEMIC groups below follow the same pattern as the fields above: a
		// name string, its getter and a null setter.
		L.RegVar("YOUME_EVENT_GRABMIC_START_OK", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_START_OK), null);
		L.RegVar("YOUME_EVENT_GRABMIC_START_FAILED", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_START_FAILED), null);
		L.RegVar("YOUME_EVENT_GRABMIC_STOP_OK", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_STOP_OK), null);
		L.RegVar("YOUME_EVENT_GRABMIC_STOP_FAILED", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_STOP_FAILED), null);
		L.RegVar("YOUME_EVENT_GRABMIC_REQUEST_OK", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_REQUEST_OK), null);
		L.RegVar("YOUME_EVENT_GRABMIC_REQUEST_FAILED", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_REQUEST_FAILED), null);
		L.RegVar("YOUME_EVENT_GRABMIC_REQUEST_WAIT", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_REQUEST_WAIT), null);
		L.RegVar("YOUME_EVENT_GRABMIC_RELEASE_OK", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_RELEASE_OK), null);
		L.RegVar("YOUME_EVENT_GRABMIC_RELEASE_FAILED", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_RELEASE_FAILED), null);
		L.RegVar("YOUME_EVENT_GRABMIC_ENDMIC", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_ENDMIC), null);
		L.RegVar("YOUME_EVENT_GRABMIC_NOTIFY_START", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_NOTIFY_START), null);
		L.RegVar("YOUME_EVENT_GRABMIC_NOTIFY_STOP", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_NOTIFY_STOP), null);
		L.RegVar("YOUME_EVENT_GRABMIC_NOTIFY_HASMIC", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_NOTIFY_HASMIC), null);
		L.RegVar("YOUME_EVENT_GRABMIC_NOTIFY_NOMIC", new LuaCSFunction(get_YOUME_EVENT_GRABMIC_NOTIFY_NOMIC), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_SETOPT_OK", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_SETOPT_OK), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_SETOPT_FAILED", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_SETOPT_FAILED), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_REQUEST_OK", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_REQUEST_OK), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_REQUEST_FAILED", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_REQUEST_FAILED), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_RESPONSE_OK", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_RESPONSE_OK), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_RESPONSE_FAILED", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_RESPONSE_FAILED), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_STOP_OK", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_STOP_OK), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_STOP_FAILED", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_STOP_FAILED), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_CAN_TALK", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_CAN_TALK), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_CANNOT_TALK", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_CANNOT_TALK), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_NOTIFY_CALL", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_NOTIFY_CALL), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_NOTIFY_ANSWER", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_NOTIFY_ANSWER), null);
		L.RegVar("YOUME_EVENT_INVITEMIC_NOTIFY_CANCEL", new LuaCSFunction(get_YOUME_EVENT_INVITEMIC_NOTIFY_CANCEL), null);
		L.RegVar("YOUME_EVENT_SEND_MESSAGE_RESULT", new LuaCSFunction(get_YOUME_EVENT_SEND_MESSAGE_RESULT), null);
		L.RegVar("YOUME_EVENT_MESSAGE_NOTIFY", new LuaCSFunction(get_YOUME_EVENT_MESSAGE_NOTIFY), null);
		L.RegVar("YOUME_EVENT_SET_WHITE_USER_LIST_OK", new LuaCSFunction(get_YOUME_EVENT_SET_WHITE_USER_LIST_OK), null);
		L.RegVar("YOUME_EVENT_SET_WHITE_USER_LIST_FAILED", new LuaCSFunction(get_YOUME_EVENT_SET_WHITE_USER_LIST_FAILED), null);
		L.RegVar("YOUME_EVENT_KICK_RESULT", new LuaCSFunction(get_YOUME_EVENT_KICK_RESULT), null);
		L.RegVar("YOUME_EVENT_KICK_NOTIFY", new LuaCSFunction(get_YOUME_EVENT_KICK_NOTIFY), null);
		// EOF is registered like every other member and gets no special handling in this class; to
		// Lua it is an ordinary enum value.
		L.RegVar("YOUME_EVENT_EOF", new LuaCSFunction(get_YOUME_EVENT_EOF), null);
		// IntToEnum is added as a function rather than a field, so Lua calls it with an argument
		// instead of reading it. Its conversion rules are described at the method.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the table opened by BeginEnum, so registrations made after this point no longer
		// attach to this enum.
		L.EndEnum();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native code calls back through a
	/// LuaCSFunction delegate. Ahead-of-time Mono and IL2CPP builds need this mark to generate the
	/// reverse-call wrapper. Without it, field access can fail on those platforms while still
	/// working in the editor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INIT_OK(IntPtr L)
	{
		// This IntPtr parameter is the raw Lua state of the current call, not the LuaState object
		// that Register received; the constant is pushed onto that state's stack.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INIT_OK);
		// The return value tells Lua how many results are on top of its stack. A return of 1 makes
		// the single pushed enum the value of the field read.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INIT_FAILED(IntPtr L)
	{
		// No argument is read from the stack here or in any getter below. Anything Lua passes is
		// ignored, and only the top pushed value is returned.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INIT_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_JOIN_OK(IntPtr L)
	{
		// There is no cache in the class: the getter pushes the constant every time it is called,
		// so every call costs one push.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_JOIN_OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_JOIN_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_JOIN_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_LEAVED_ONE(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_LEAVED_ONE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_LEAVED_ALL(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_LEAVED_ALL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_PAUSED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_PAUSED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_RESUMED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_RESUMED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_SPEAK_SUCCESS(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_SPEAK_SUCCESS);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_SPEAK_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_SPEAK_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_RECONNECTING(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_RECONNECTING);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_RECONNECTED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_RECONNECTED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_REC_PERMISSION_STATUS(IntPtr L)
	{
		// Only the event identifier is pushed, with no associated data. Any status that goes with
		// this event is not handled in this class.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_REC_PERMISSION_STATUS);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_BGM_STOPPED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_BGM_STOPPED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_BGM_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_BGM_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_OTHERS_MIC_ON(IntPtr L)
	{
		// The OTHERS_, LOCAL_ and CTR_ getters differ only in the member they push. To change what
		// Lua sees under one of these names, change the member here, not the string in Register.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_OTHERS_MIC_ON);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_OTHERS_MIC_OFF(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_OTHERS_MIC_OFF);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_OTHERS_SPEAKER_ON(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_OTHERS_SPEAKER_ON);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_OTHERS_SPEAKER_OFF(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_OTHERS_SPEAKER_OFF);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_OTHERS_VOICE_ON(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_OTHERS_VOICE_ON);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_OTHERS_VOICE_OFF(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_OTHERS_VOICE_OFF);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_MY_MIC_LEVEL(IntPtr L)
	{
		// Like every getter here, this pushes only the identifier and never a measured level or
		// other payload.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_MY_MIC_LEVEL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_MIC_CTR_ON(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_MIC_CTR_ON);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_MIC_CTR_OFF(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_MIC_CTR_OFF);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_SPEAKER_CTR_ON(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_SPEAKER_CTR_ON);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_SPEAKER_CTR_OFF(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_SPEAKER_CTR_OFF);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_LISTEN_OTHER_ON(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_LISTEN_OTHER_ON);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_LISTEN_OTHER_OFF(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_LISTEN_OTHER_OFF);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_LOCAL_MIC_ON(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_LOCAL_MIC_ON);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_LOCAL_MIC_OFF(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_LOCAL_MIC_OFF);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_LOCAL_SPEAKER_ON(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_LOCAL_SPEAKER_ON);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_LOCAL_SPEAKER_OFF(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_LOCAL_SPEAKER_OFF);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_START_OK(IntPtr L)
	{
		// Each getter names its enum member directly, so removing a member from YouMe.YouMeEvent
		// causes a compile error here. Removing the getter in turn breaks its RegVar line, which
		// keeps the enum, the getters and the registrations in step.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_START_OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_START_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_START_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_STOP_OK(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_STOP_OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_STOP_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_STOP_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_REQUEST_OK(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_REQUEST_OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_REQUEST_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_REQUEST_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_REQUEST_WAIT(IntPtr L)
	{
		// Pushed exactly like the OK and FAILED members next to it; nothing in this class treats
		// it differently.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_REQUEST_WAIT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_RELEASE_OK(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_RELEASE_OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_RELEASE_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_RELEASE_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_ENDMIC(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_ENDMIC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_NOTIFY_START(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_NOTIFY_START);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_NOTIFY_STOP(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_NOTIFY_STOP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_NOTIFY_HASMIC(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_NOTIFY_HASMIC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_GRABMIC_NOTIFY_NOMIC(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_GRABMIC_NOTIFY_NOMIC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_SETOPT_OK(IntPtr L)
	{
		// The INVITEMIC getters mirror the GRABMIC ones: each is a constant push with a result
		// count of 1 and no stack reads.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_SETOPT_OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_SETOPT_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_SETOPT_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_REQUEST_OK(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_REQUEST_OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_REQUEST_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_REQUEST_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_RESPONSE_OK(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_RESPONSE_OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_RESPONSE_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_RESPONSE_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_STOP_OK(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_STOP_OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_STOP_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_STOP_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_CAN_TALK(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_CAN_TALK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_CANNOT_TALK(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_CANNOT_TALK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_NOTIFY_CALL(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_NOTIFY_CALL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_NOTIFY_ANSWER(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_NOTIFY_ANSWER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_INVITEMIC_NOTIFY_CANCEL(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_INVITEMIC_NOTIFY_CANCEL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_SEND_MESSAGE_RESULT(IntPtr L)
	{
		// Both message events are exposed as bare identifiers; no message content passes through
		// this class.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_SEND_MESSAGE_RESULT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_MESSAGE_NOTIFY(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_MESSAGE_NOTIFY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_SET_WHITE_USER_LIST_OK(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_SET_WHITE_USER_LIST_OK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_SET_WHITE_USER_LIST_FAILED(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_SET_WHITE_USER_LIST_FAILED);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_KICK_RESULT(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_KICK_RESULT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_KICK_NOTIFY(IntPtr L)
	{
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_KICK_NOTIFY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_YOUME_EVENT_EOF(IntPtr L)
	{
		// Last registered getter; its member is pushed like all the rest.
		ToLua.Push(L, YouMe.YouMeEvent.YOUME_EVENT_EOF);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a Lua number (a double) without raising a Lua error. In
		// the standard Lua C API, a missing argument or a value that is neither a number nor a
		// numeric string yields 0. The int cast truncates toward zero: 3.9 becomes 3 and -2.5
		// becomes -2. A double outside int range gives an unspecified result under C#'s default
		// unchecked conversion rather than an exception.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast does no range check, so any integer becomes a YouMeEvent, including one
		// that matches no declared member. Such a value is pushed rather than rejected, so callers
		// that need validation must check the result themselves.
		YouMe.YouMeEvent o = (YouMe.YouMeEvent)arg0;
		// Pushed through the same call as the field getters, so a converted value and one read
		// from a field reach Lua by the same path.
		ToLua.Push(L, o);
		// One result, the converted enum, sits above argument 1 on the stack; returning 1 hands
		// back only that top value.
		return 1;
	}
}
