/*
 * Exposes the YIMEngine.ErrorCode enum to Lua through ToLua. Register opens an enum table and
 * attaches one read-only named entry per enum member, plus an IntToEnum function, then closes the
 * table. Each entry is backed by a static getter. When Lua reads that entry, the getter pushes the
 * matching enum value onto the Lua stack and reports one result. IntToEnum is the reverse path: it
 * takes a plain Lua number and pushes it back as an ErrorCode. The class holds no state, so the
 * only ordering rule is the Begin/Reg/End sequence inside Register.
 */
using System;
using LuaInterface;

/// <summary>
/// Static binding class with no fields; every callback gets all it needs from the Lua state pointer
/// it is handed.
/// </summary>
public class YIMEngine_ErrorCodeWrap
{
	/// <summary>
	/// Builds the Lua-side ErrorCode table and must run during binding setup, before any Lua code
	/// reads ErrorCode. Every name string registered here must be paired with a getter defined
	/// below.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginEnum opens the table for this enum type. Every RegVar and RegFunction call that
		// follows is attached to it until EndEnum, so all of them must stay between these two
		// calls.
		L.BeginEnum(typeof(YIMEngine.ErrorCode));
		// The string is the key Lua code reads, as in ErrorCode.Success. Passing null as the
		// setter gives the entry no write callback, which makes every member read-only from Lua.
		L.RegVar("Success", get_Success, null);
		L.RegVar("EngineNotInit", get_EngineNotInit, null);
		L.RegVar("NotLogin", get_NotLogin, null);
		L.RegVar("ParamInvalid", get_ParamInvalid, null);
		L.RegVar("TimeOut", get_TimeOut, null);
		L.RegVar("StatusError", get_StatusError, null);
		L.RegVar("SDKInvalid", get_SDKInvalid, null);
		L.RegVar("AlreadyLogin", get_AlreadyLogin, null);
		L.RegVar("ServerError", get_ServerError, null);
		L.RegVar("NetError", get_NetError, null);
		L.RegVar("LoginSessionError", get_LoginSessionError, null);
		L.RegVar("NotStartUp", get_NotStartUp, null);
		L.RegVar("FileNotExist", get_FileNotExist, null);
		L.RegVar("SendFileError", get_SendFileError, null);
		L.RegVar("UploadFailed", get_UploadFailed, null);
		L.RegVar("UsernamePasswordError", get_UsernamePasswordError, null);
		L.RegVar("UserStatusError", get_UserStatusError, null);
		L.RegVar("MessageTooLong", get_MessageTooLong, null);
		L.RegVar("ReceiverTooLong", get_ReceiverTooLong, null);
		L.RegVar("InvalidChatType", get_InvalidChatType, null);
		L.RegVar("InvalidReceiver", get_InvalidReceiver, null);
		// Keys are registered with the same spelling as the enum members, UnknowError included.
		// Lua code depends on the string and not on the C# name, so changing a string breaks Lua
		// callers even when the enum member stays the same.
		L.RegVar("UnknowError", get_UnknowError, null);
		L.RegVar("InvalidAppkey", get_InvalidAppkey, null);
		L.RegVar("ForbiddenSpeak", get_ForbiddenSpeak, null);
		L.RegVar("CreateFileFailed", get_CreateFileFailed, null);
		L.RegVar("UnsupportFormat", get_UnsupportFormat, null);
		L.RegVar("ReceiverEmpty", get_ReceiverEmpty, null);
		L.RegVar("RoomIDTooLong", get_RoomIDTooLong, null);
		L.RegVar("ContentInvalid", get_ContentInvalid, null);
		L.RegVar("NoLocationAuthrize", get_NoLocationAuthrize, null);
		L.RegVar("UnknowLocation", get_UnknowLocation, null);
		L.RegVar("Unsupport", get_Unsupport, null);
		L.RegVar("NoAudioDevice", get_NoAudioDevice, null);
		L.RegVar("AudioDriver", get_AudioDriver, null);
		L.RegVar("DeviceStatusInvalid", get_DeviceStatusInvalid, null);
		L.RegVar("ResolveFileError", get_ResolveFileError, null);
		L.RegVar("ReadWriteFileError", get_ReadWriteFileError, null);
		L.RegVar("NoLangCode", get_NoLangCode, null);
		L.RegVar("TranslateUnable", get_TranslateUnable, null);
		L.RegVar("SpeechAccentInvalid", get_SpeechAccentInvalid, null);
		L.RegVar("SpeechLanguageInvalid", get_SpeechLanguageInvalid, null);
		L.RegVar("HasIllegalText", get_HasIllegalText, null);
		L.RegVar("AdvertisementMessage", get_AdvertisementMessage, null);
		L.RegVar("AlreadyBlock", get_AlreadyBlock, null);
		L.RegVar("NotBlock", get_NotBlock, null);
		L.RegVar("MessageBlocked", get_MessageBlocked, null);
		L.RegVar("ALREADYFRIENDS", get_ALREADYFRIENDS, null);
		L.RegVar("LoginInvalid", get_LoginInvalid, null);
		L.RegVar("PTT_Start", get_PTT_Start, null);
		L.RegVar("PTT_Fail", get_PTT_Fail, null);
		L.RegVar("PTT_DownloadFail", get_PTT_DownloadFail, null);
		L.RegVar("PTT_GetUploadTokenFail", get_PTT_GetUploadTokenFail, null);
		L.RegVar("PTT_UploadFail", get_PTT_UploadFail, null);
		L.RegVar("PTT_NotSpeech", get_PTT_NotSpeech, null);
		L.RegVar("PTT_DeviceStatusError", get_PTT_DeviceStatusError, null);
		L.RegVar("PTT_IsSpeeching", get_PTT_IsSpeeching, null);
		L.RegVar("PTT_FileNotExist", get_PTT_FileNotExist, null);
		L.RegVar("PTT_ReachMaxDuration", get_PTT_ReachMaxDuration, null);
		L.RegVar("PTT_SpeechTooShort", get_PTT_SpeechTooShort, null);
		L.RegVar("PTT_StartAudioRecordFailed", get_PTT_StartAudioRecordFailed, null);
		L.RegVar("PTT_SpeechTimeout", get_PTT_SpeechTimeout, null);
		L.RegVar("PTT_IsPlaying", get_PTT_IsPlaying, null);
		L.RegVar("PTT_NotStartPlay", get_PTT_NotStartPlay, null);
		L.RegVar("PTT_CancelPlay", get_PTT_CancelPlay, null);
		L.RegVar("PTT_NotStartRecord", get_PTT_NotStartRecord, null);
		// Fail is the last member registered. Exposing a new enum member takes both a RegVar line
		// in this block and a matching getter; with only one of them, Lua gets no entry for that
		// name.
		L.RegVar("Fail", get_Fail, null);
		// Registered in the same table, so Lua calls it as ErrorCode.IntToEnum(n) to turn a plain
		// number it already holds into an enum value.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the table opened by BeginEnum and has to come after every registration for this
		// enum.
		L.EndEnum();
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native Lua code calls back into.
	/// Ahead-of-time platforms such as IL2CPP need it to generate a native entry point, which is
	/// why every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Success(IntPtr L)
	{
		// Pushes the typed enum value rather than its integer, so a Lua read of this key yields
		// the same kind of value that IntToEnum produces.
		ToLua.Push(L, YIMEngine.ErrorCode.Success);
		// The return value tells Lua how many values the call left on the stack. With 1, the
		// pushed value is what ErrorCode.Success evaluates to in Lua; with 0, the read would get
		// nothing.
		return 1;
	}

	/// <summary>
	/// A getter runs on every Lua read of its key, and nothing is cached on the C# side, so each
	/// read pushes a fresh value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EngineNotInit(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.EngineNotInit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotLogin(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.NotLogin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ParamInvalid(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.ParamInvalid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeOut(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.TimeOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StatusError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.StatusError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SDKInvalid(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.SDKInvalid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AlreadyLogin(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.AlreadyLogin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.ServerError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.NetError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginSessionError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.LoginSessionError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotStartUp(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.NotStartUp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FileNotExist(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.FileNotExist);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SendFileError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.SendFileError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UploadFailed(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.UploadFailed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UsernamePasswordError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.UsernamePasswordError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserStatusError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.UserStatusError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MessageTooLong(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.MessageTooLong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReceiverTooLong(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.ReceiverTooLong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InvalidChatType(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.InvalidChatType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InvalidReceiver(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.InvalidReceiver);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UnknowError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.UnknowError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InvalidAppkey(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.InvalidAppkey);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ForbiddenSpeak(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.ForbiddenSpeak);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CreateFileFailed(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.CreateFileFailed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UnsupportFormat(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.UnsupportFormat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReceiverEmpty(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.ReceiverEmpty);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoomIDTooLong(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.RoomIDTooLong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ContentInvalid(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.ContentInvalid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoLocationAuthrize(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.NoLocationAuthrize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UnknowLocation(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.UnknowLocation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unsupport(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.Unsupport);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoAudioDevice(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.NoAudioDevice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioDriver(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.AudioDriver);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DeviceStatusInvalid(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.DeviceStatusInvalid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResolveFileError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.ResolveFileError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReadWriteFileError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.ReadWriteFileError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoLangCode(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.NoLangCode);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TranslateUnable(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.TranslateUnable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpeechAccentInvalid(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.SpeechAccentInvalid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpeechLanguageInvalid(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.SpeechLanguageInvalid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIllegalText(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.HasIllegalText);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdvertisementMessage(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.AdvertisementMessage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AlreadyBlock(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.AlreadyBlock);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotBlock(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.NotBlock);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MessageBlocked(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.MessageBlocked);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ALREADYFRIENDS(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.ALREADYFRIENDS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginInvalid(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.LoginInvalid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_Start(IntPtr L)
	{
		// Follows the same push-then-return-one pattern as every other getter; only the enum
		// member differs.
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_Start);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_Fail(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_Fail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_DownloadFail(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_DownloadFail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_GetUploadTokenFail(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_GetUploadTokenFail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_UploadFail(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_UploadFail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_NotSpeech(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_NotSpeech);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_DeviceStatusError(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_DeviceStatusError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_IsSpeeching(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_IsSpeeching);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_FileNotExist(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_FileNotExist);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_ReachMaxDuration(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_ReachMaxDuration);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_SpeechTooShort(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_SpeechTooShort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_StartAudioRecordFailed(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_StartAudioRecordFailed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_SpeechTimeout(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_SpeechTimeout);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_IsPlaying(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_IsPlaying);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_NotStartPlay(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_NotStartPlay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_CancelPlay(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_CancelPlay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PTT_NotStartRecord(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ErrorCode.PTT_NotStartRecord);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fail(IntPtr L)
	{
		// Final getter. Like the rest, it exists only so the Fail key registered in Register has a
		// callback behind it.
		ToLua.Push(L, YIMEngine.ErrorCode.Fail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the cast truncates toward zero: 4.9 gives
		// 4 and -1.5 gives -1. A numeric string such as "7" converts to 7. A missing argument, or
		// one that cannot be converted, gives 0, as lua_tonumber does in the Lua C API.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does not check membership. Any int becomes an ErrorCode, including values
		// with no named member, so the caller gets back the number it passed rather than an error.
		YIMEngine.ErrorCode o = (YIMEngine.ErrorCode)arg0;
		// Uses the same Push overload as the getters, so a converted value reaches Lua in the same
		// form as one read by name.
		ToLua.Push(L, o);
		// One result: the converted enum value is all the Lua call returns.
		return 1;
	}
}
