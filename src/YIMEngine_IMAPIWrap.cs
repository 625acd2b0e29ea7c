/*
 * Exposes the IMAPI messaging class to Lua scripts through ToLua. Register builds the Lua class
 * table, and each static function below is one entry point that Lua calls with its arguments on
 * the Lua stack. Every entry point follows the same path: check the argument count, take the
 * receiver from index 1 for instance methods and the remaining arguments from the indices after
 * it, call the matching IMAPI member, push the results and return how many were pushed. Parameters
 * passed by ref are read from Lua, handed to IMAPI and pushed back as an extra result, because Lua
 * has no by-reference arguments. Exceptions thrown on the C# side are caught and turned into Lua
 * errors. The only shared state touched directly is the static inited flag, reached through the
 * inited variable.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state of its own. Every function is static and reaches IMAPI only through the objects
/// and values Lua puts on the stack.
/// </summary>
public class YIMEngine_IMAPIWrap
{
	/// <summary>
	/// Must run on a LuaState before any script touches IMAPI. BeginClass opens the class table
	/// with System.Object as its base and EndClass closes it, so every RegFunction and RegVar call
	/// has to sit between the two. Each string is the name scripts see. Renaming one breaks Lua
	/// callers even though the C# method stays the same.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YIMEngine.IMAPI), typeof(System.Object), null);
		L.RegFunction("Instance", new LuaCSFunction(Instance));
		L.RegFunction("GetSDKVer", new LuaCSFunction(GetSDKVer));
		L.RegFunction("SetLoginListen", new LuaCSFunction(SetLoginListen));
		L.RegFunction("SetMessageListen", new LuaCSFunction(SetMessageListen));
		L.RegFunction("SetChatRoomListen", new LuaCSFunction(SetChatRoomListen));
		L.RegFunction("SetDownloadListen", new LuaCSFunction(SetDownloadListen));
		L.RegFunction("SetContactListen", new LuaCSFunction(SetContactListen));
		L.RegFunction("SetAudioPlayListen", new LuaCSFunction(SetAudioPlayListen));
		L.RegFunction("SetLocationListen", new LuaCSFunction(SetLocationListen));
		L.RegFunction("SetNoticeListen", new LuaCSFunction(SetNoticeListen));
		L.RegFunction("SetReconnectListen", new LuaCSFunction(SetReconnectListen));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("SetAutoRecvMsg", new LuaCSFunction(SetAutoRecvMsg));
		L.RegFunction("SetRoomHistoryMessageSwitch", new LuaCSFunction(SetRoomHistoryMessageSwitch));
		L.RegFunction("GetNewMessage", new LuaCSFunction(GetNewMessage));
		L.RegFunction("GetFilterText", new LuaCSFunction(GetFilterText));
		L.RegFunction("GetMessage", new LuaCSFunction(GetMessage));
		L.RegFunction("Login", new LuaCSFunction(Login));
		L.RegFunction("Logout", new LuaCSFunction(Logout));
		L.RegFunction("SendTextMessage", new LuaCSFunction(SendTextMessage));
		L.RegFunction("SendFile", new LuaCSFunction(SendFile));
		L.RegFunction("SendAudioMessage", new LuaCSFunction(SendAudioMessage));
		L.RegFunction("SendOnlyAudioMessage", new LuaCSFunction(SendOnlyAudioMessage));
		L.RegFunction("StopAudioMessage", new LuaCSFunction(StopAudioMessage));
		L.RegFunction("CancleAudioMessage", new LuaCSFunction(CancleAudioMessage));
		L.RegFunction("DownloadAudioFile", new LuaCSFunction(DownloadAudioFile));
		L.RegFunction("DownloadFileByUrl", new LuaCSFunction(DownloadFileByUrl));
		L.RegFunction("SendCustomMessage", new LuaCSFunction(SendCustomMessage));
		L.RegFunction("JoinChatRoom", new LuaCSFunction(JoinChatRoom));
		L.RegFunction("LeaveChatRoom", new LuaCSFunction(LeaveChatRoom));
		L.RegFunction("GetRoomMemberCount", new LuaCSFunction(GetRoomMemberCount));
		L.RegFunction("SetAudioCachePath", new LuaCSFunction(SetAudioCachePath));
		L.RegFunction("QueryHistoryMessage", new LuaCSFunction(QueryHistoryMessage));
		L.RegFunction("DeleteHistoryMessage", new LuaCSFunction(DeleteHistoryMessage));
		L.RegFunction("DeleteHistoryMessageByID", new LuaCSFunction(DeleteHistoryMessageByID));
		L.RegFunction("DeleteSpecifiedHistoryMessage", new LuaCSFunction(DeleteSpecifiedHistoryMessage));
		L.RegFunction("SetMessageRead", new LuaCSFunction(SetMessageRead));
		L.RegFunction("QueryRoomHistoryMessageFromServer", new LuaCSFunction(QueryRoomHistoryMessageFromServer));
		L.RegFunction("QuerySessionHistoryMsgFromServer", new LuaCSFunction(QuerySessionHistoryMsgFromServer));
		L.RegFunction("StartAudioSpeech", new LuaCSFunction(StartAudioSpeech));
		L.RegFunction("StopAudioSpeech", new LuaCSFunction(StopAudioSpeech));
		L.RegFunction("ConvertAMRToWav", new LuaCSFunction(ConvertAMRToWav));
		L.RegFunction("OnResume", new LuaCSFunction(OnResume));
		L.RegFunction("OnPause", new LuaCSFunction(OnPause));
		L.RegFunction("SendGift", new LuaCSFunction(SendGift));
		L.RegFunction("MultiSendTextMessage", new LuaCSFunction(MultiSendTextMessage));
		L.RegFunction("GetHistoryContact", new LuaCSFunction(GetHistoryContact));
		L.RegFunction("GetUserInfo", new LuaCSFunction(GetUserInfo));
		L.RegFunction("SetUserInfo", new LuaCSFunction(SetUserInfo));
		L.RegFunction("QueryUserStatus", new LuaCSFunction(QueryUserStatus));
		L.RegFunction("SetVolume", new LuaCSFunction(SetVolume));
		L.RegFunction("StartPlayAudio", new LuaCSFunction(StartPlayAudio));
		L.RegFunction("StopPlayAudio", new LuaCSFunction(StopPlayAudio));
		L.RegFunction("IsPlaying", new LuaCSFunction(IsPlaying));
		L.RegFunction("GetAudioCachePath", new LuaCSFunction(GetAudioCachePath));
		L.RegFunction("ClearAudioCachePath", new LuaCSFunction(ClearAudioCachePath));
		L.RegFunction("TranslateText", new LuaCSFunction(TranslateText));
		L.RegFunction("GetCurrentLocation", new LuaCSFunction(GetCurrentLocation));
		L.RegFunction("GetNearbyObjects", new LuaCSFunction(GetNearbyObjects));
		L.RegFunction("GetDistance", new LuaCSFunction(GetDistance));
		L.RegFunction("SetUpdateInterval", new LuaCSFunction(SetUpdateInterval));
		L.RegFunction("SetKeepRecordModel", new LuaCSFunction(SetKeepRecordModel));
		L.RegFunction("SetSpeechRecognizeLanguage", new LuaCSFunction(SetSpeechRecognizeLanguage));
		L.RegFunction("SetOnlyRecognizeSpeechText", new LuaCSFunction(SetOnlyRecognizeSpeechText));
		L.RegFunction("GetMicrophoneStatus", new LuaCSFunction(GetMicrophoneStatus));
		L.RegFunction("Accusation", new LuaCSFunction(Accusation));
		L.RegFunction("QueryNotice", new LuaCSFunction(QueryNotice));
		L.RegFunction("GetForbiddenSpeakInfo", new LuaCSFunction(GetForbiddenSpeakInfo));
		L.RegFunction("BlockUser", new LuaCSFunction(BlockUser));
		L.RegFunction("UnBlockAllUser", new LuaCSFunction(UnBlockAllUser));
		L.RegFunction("GetBlockUsers", new LuaCSFunction(GetBlockUsers));
		// Gives bound objects a Lua string form through ToLua's generic op_ToString, so tostring()
		// works on an IMAPI object.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Registers inited with a getter and a setter, so Lua reads and assigns it like a field
		// while the value actually lives in the static IMAPI.inited.
		L.RegVar("inited", new LuaCSFunction(get_inited), new LuaCSFunction(set_inited));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native code call this static method under ahead-of-time compilation, and
	/// every entry point below carries it. The int result tells Lua how many values on the stack
	/// are results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Instance(IntPtr L)
	{
		try
		{
			// This is a static call with no receiver, so passing any argument makes CheckArgsCount
			// raise a Lua error. The object pushed here has the type that the instance entry
			// points check at index 1.
			ToLua.CheckArgsCount(L, 0);
			YIMEngine.IMAPI o = YIMEngine.IMAPI.Instance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// Turns the caught exception into a Lua error. Every entry point ends with this
			// pattern, so a C# failure reaches the script as an ordinary Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSDKVer(IntPtr L)
	{
		try
		{
			// Static and argument-free. The version comes back as a plain Lua integer, not as a
			// bound object.
			ToLua.CheckArgsCount(L, 0);
			int o = YIMEngine.IMAPI.GetSDKVer();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLoginListen(IntPtr L)
	{
		try
		{
			// Two stack slots: index 1 is the IMAPI object, as a colon call supplies it, and index
			// 2 is the listener. Nothing is pushed, so the Lua call yields no results.
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            // The listener must be a bound object of the LoginListen type. For a value of another
            // type, CheckObject raises a Lua error before IMAPI is touched.
            YIMEngine.LoginListen arg0 = (YIMEngine.LoginListen)ToLua.CheckObject(L, 2, typeof(YIMEngine.LoginListen));
			obj.SetLoginListen(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMessageListen(IntPtr L)
	{
		try
		{
			// Same shape as SetLoginListen. Each of the listener setters from here through
			// SetReconnectListen differs only in the listener type it checks at index 2.
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.MessageListen arg0 = (YIMEngine.MessageListen)ToLua.CheckObject(L, 2, typeof(YIMEngine.MessageListen));
			obj.SetMessageListen(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetChatRoomListen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.ChatRoomListen arg0 = (YIMEngine.ChatRoomListen)ToLua.CheckObject(L, 2, typeof(YIMEngine.ChatRoomListen));
			obj.SetChatRoomListen(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDownloadListen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.DownloadListen arg0 = (YIMEngine.DownloadListen)ToLua.CheckObject(L, 2, typeof(YIMEngine.DownloadListen));
			obj.SetDownloadListen(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetContactListen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.ContactListen arg0 = (YIMEngine.ContactListen)ToLua.CheckObject(L, 2, typeof(YIMEngine.ContactListen));
			obj.SetContactListen(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAudioPlayListen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.AudioPlayListen arg0 = (YIMEngine.AudioPlayListen)ToLua.CheckObject(L, 2, typeof(YIMEngine.AudioPlayListen));
			obj.SetAudioPlayListen(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLocationListen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.LocationListen arg0 = (YIMEngine.LocationListen)ToLua.CheckObject(L, 2, typeof(YIMEngine.LocationListen));
			obj.SetLocationListen(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNoticeListen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.NoticeListen arg0 = (YIMEngine.NoticeListen)ToLua.CheckObject(L, 2, typeof(YIMEngine.NoticeListen));
			obj.SetNoticeListen(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetReconnectListen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.ReconnectListen arg0 = (YIMEngine.ReconnectListen)ToLua.CheckObject(L, 2, typeof(YIMEngine.ReconnectListen));
			obj.SetReconnectListen(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Four slots: the receiver, two strings at indices 2 and 3 passed on in that order,
			// and the ServerZone at index 4.
			ToLua.CheckArgsCount(L, 4);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
            // CheckObject hands back the bound ServerZone value, boxed.
            YIMEngine.ServerZone arg2 = (YIMEngine.ServerZone)ToLua.CheckObject(L, 4, typeof(YIMEngine.ServerZone));
            YIMEngine.ErrorCode o = obj.Init(arg0, arg1, arg2);
			// The ErrorCode goes through ToLua.Push rather than lua_pushinteger, so scripts get
			// the bound enum value and should compare it with the ErrorCode values exposed to Lua,
			// not with bare numbers.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoRecvMsg(IntPtr L)
	{
		try
		{
			// The list at index 2 is fetched with CheckObject, so it must be a List<string> object
			// created on the C# side, not a plain Lua table. The flag at index 3 has to be a real
			// boolean for luaL_checkboolean.
			ToLua.CheckArgsCount(L, 3);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			List<string> arg0 = (List<string>)ToLua.CheckObject(L, 2, typeof(List<string>));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			int o = obj.SetAutoRecvMsg(arg0, arg1);
			// Unlike most entry points here, this result is a plain Lua integer, so callers
			// compare it with numbers rather than with ErrorCode values.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRoomHistoryMessageSwitch(IntPtr L)
	{
		try
		{
			// Takes the same list-and-flag pair as SetAutoRecvMsg but pushes nothing, so the
			// script gets no result from this call.
			ToLua.CheckArgsCount(L, 3);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			List<string> arg0 = (List<string>)ToLua.CheckObject(L, 2, typeof(List<string>));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetRoomHistoryMessageSwitch(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNewMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// The list is again a C# List<string> object. The single result is an ErrorCode.
			List<string> arg0 = (List<string>)ToLua.CheckObject(L, 2, typeof(List<string>));
			YIMEngine.ErrorCode o = obj.GetNewMessage(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFilterText(IntPtr L)
	{
		try
		{
			// Reads the raw argument count instead of calling CheckArgsCount, because
			// IMAPI.GetFilterText has two static overloads and the count and types decide which
			// one runs.
			int count = LuaDLL.lua_gettop(L);

			// One string argument: the one-parameter overload runs and a single string comes back.
			if (count == 1 && TypeChecker.CheckTypes(L, 1, typeof(string)))
			{
				string arg0 = ToLua.ToString(L, 1);
				string o = YIMEngine.IMAPI.GetFilterText(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(string), typeof(int)))
			{
				// A string and a number: the int goes in by ref, so Lua receives two results, the
				// filtered text and the int as the call left it. For example, GetFilterText(s, 0)
				// returns the text and then the updated number.
				string arg0 = ToLua.ToString(L, 1);
				// lua_tonumber yields a double, and the cast truncates it toward zero, so 2.9
				// arrives as 2.
				int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
				string o = YIMEngine.IMAPI.GetFilterText(arg0, ref arg1);
				LuaDLL.lua_pushstring(L, o);
				LuaDLL.lua_pushinteger(L, arg1);
				return 2;
			}
			// Any other combination, such as no arguments, three arguments or a number first,
			// raises a Lua error that names the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: YIMEngine.IMAPI.GetFilterText");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            // The JsonData at index 2 must already be a bound JsonData object. The resulting
            // MessageInfoBase is pushed with PushObject, so Lua gets a reference to the C# object
            // and can index it.
            YIMEngine.JsonData arg0 = (YIMEngine.JsonData)ToLua.CheckObject(L, 2, typeof(YIMEngine.JsonData));
            YIMEngine.MessageInfoBase o = obj.GetMessage(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Login(IntPtr L)
	{
		try
		{
			// The receiver plus three strings at indices 2 to 4, passed to Login in the same
			// order. The ErrorCode is the only result.
			ToLua.CheckArgsCount(L, 4);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
            YIMEngine.ErrorCode o = obj.Login(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted, so an extra argument raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.ErrorCode o = obj.Logout();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendTextMessage(IntPtr L)
	{
		try
		{
			// Five slots: receiver, string, ChatType, string, and a ulong passed by ref. The
			// caller must supply a starting ulong at index 5, and the value IMAPI writes into it
			// comes back as a result.
			ToLua.CheckArgsCount(L, 5);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ChatType arg1 = (YIMEngine.ChatType)ToLua.CheckObject(L, 3, typeof(YIMEngine.ChatType));
			string arg2 = ToLua.CheckString(L, 4);
			// Read with tolua_checkuint64 instead of luaL_checknumber, whose double result could
			// not hold every 64-bit value exactly.
			ulong arg3 = LuaDLL.tolua_checkuint64(L, 5);
            YIMEngine.ErrorCode o = obj.SendTextMessage(arg0, arg1, arg2, ref arg3);
			ToLua.Push(L, o);
			// Pushed after the ErrorCode, so Lua receives two results in that order, as in local
			// code, n = api:SendTextMessage(...).
			LuaDLL.tolua_pushuint64(L, arg3);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendFile(IntPtr L)
	{
		try
		{
			// Seven slots. The ChatType at index 3 and the FileType at index 6 must be bound enum
			// values, and the by-ref ulong at index 7 comes back as the second result, as in
			// SendTextMessage.
			ToLua.CheckArgsCount(L, 7);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ChatType arg1 = (YIMEngine.ChatType)ToLua.CheckObject(L, 3, typeof(YIMEngine.ChatType));
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
            YIMEngine.FileType arg4 = (YIMEngine.FileType)ToLua.CheckObject(L, 6, typeof(YIMEngine.FileType));
			ulong arg5 = LuaDLL.tolua_checkuint64(L, 7);
            YIMEngine.ErrorCode o = obj.SendFile(arg0, arg1, arg2, arg3, arg4, ref arg5);
			ToLua.Push(L, o);
			LuaDLL.tolua_pushuint64(L, arg5);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendAudioMessage(IntPtr L)
	{
		try
		{
			// Four slots. The by-ref ulong at index 4 is both an input and the second result.
			ToLua.CheckArgsCount(L, 4);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ChatType arg1 = (YIMEngine.ChatType)ToLua.CheckObject(L, 3, typeof(YIMEngine.ChatType));
			ulong arg2 = LuaDLL.tolua_checkuint64(L, 4);
            YIMEngine.ErrorCode o = obj.SendAudioMessage(arg0, arg1, ref arg2);
			ToLua.Push(L, o);
			LuaDLL.tolua_pushuint64(L, arg2);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendOnlyAudioMessage(IntPtr L)
	{
		try
		{
			// The argument layout and the two results match SendAudioMessage. Only the IMAPI
			// member that is called differs.
			ToLua.CheckArgsCount(L, 4);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ChatType arg1 = (YIMEngine.ChatType)ToLua.CheckObject(L, 3, typeof(YIMEngine.ChatType));
			ulong arg2 = LuaDLL.tolua_checkuint64(L, 4);
            YIMEngine.ErrorCode o = obj.SendOnlyAudioMessage(arg0, arg1, ref arg2);
			ToLua.Push(L, o);
			LuaDLL.tolua_pushuint64(L, arg2);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopAudioMessage(IntPtr L)
	{
		try
		{
			// The receiver plus one string. Only the ErrorCode returns.
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ErrorCode o = obj.StopAudioMessage(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancleAudioMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.ErrorCode o = obj.CancleAudioMessage();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadAudioFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// Here the ulong at index 2 is passed by value, so nothing is written back and only
			// the ErrorCode returns.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
            YIMEngine.ErrorCode o = obj.DownloadAudioFile(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadFileByUrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// Two strings at indices 2 and 3, passed in that order.
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
            YIMEngine.ErrorCode o = obj.DownloadFileByUrl(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendCustomMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ChatType arg1 = (YIMEngine.ChatType)ToLua.CheckObject(L, 3, typeof(YIMEngine.ChatType));
			// CheckByteBuffer turns the value at index 4 into a byte[] for the call. The by-ref
			// ulong at index 5 then comes back as the second result.
			byte[] arg2 = ToLua.CheckByteBuffer(L, 4);
			ulong arg3 = LuaDLL.tolua_checkuint64(L, 5);
            YIMEngine.ErrorCode o = obj.SendCustomMessage(arg0, arg1, arg2, ref arg3);
			ToLua.Push(L, o);
			LuaDLL.tolua_pushuint64(L, arg3);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JoinChatRoom(IntPtr L)
	{
		try
		{
			// The receiver plus one string. The single result is an ErrorCode.
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ErrorCode o = obj.JoinChatRoom(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LeaveChatRoom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ErrorCode o = obj.LeaveChatRoom(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoomMemberCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            // The value pushed is the ErrorCode from the call, not a number of members.
            YIMEngine.ErrorCode o = obj.GetRoomMemberCount(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAudioCachePath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
			// Passes one string and pushes nothing, so the script gets no confirmation from this
			// call.
			obj.SetAudioCachePath(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QueryHistoryMessage(IntPtr L)
	{
		try
		{
			// Six slots: receiver, string, ChatType, a ulong read at full 64-bit width, and two
			// ints.
			ToLua.CheckArgsCount(L, 6);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            // The ChatType argument must be the bound enum value and not a bare number.
            YIMEngine.ChatType arg1 = (YIMEngine.ChatType)ToLua.CheckObject(L, 3, typeof(YIMEngine.ChatType));
			ulong arg2 = LuaDLL.tolua_checkuint64(L, 4);
			// luaL_checknumber returns a double, and the cast truncates it toward zero, so 10.5
			// becomes 10. The same happens to the int at index 6.
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
            YIMEngine.ErrorCode o = obj.QueryHistoryMessage(arg0, arg1, arg2, arg3, arg4);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteHistoryMessage(IntPtr L)
	{
		try
		{
			// ChatType comes first here, at index 2, then the ulong at index 3. The order differs
			// from QueryHistoryMessage, where a string comes before the ChatType.
			ToLua.CheckArgsCount(L, 3);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.ChatType arg0 = (YIMEngine.ChatType)ToLua.CheckObject(L, 2, typeof(YIMEngine.ChatType));
			ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
            YIMEngine.ErrorCode o = obj.DeleteHistoryMessage(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteHistoryMessageByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// A single 64-bit value at index 2, passed by value. Only the ErrorCode returns.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
            YIMEngine.ErrorCode o = obj.DeleteHistoryMessageByID(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteSpecifiedHistoryMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ChatType arg1 = (YIMEngine.ChatType)ToLua.CheckObject(L, 3, typeof(YIMEngine.ChatType));
			// CheckNumberArray<ulong> builds a ulong[] from the value at index 4 before the call.
			ulong[] arg2 = ToLua.CheckNumberArray<ulong>(L, 4);
            YIMEngine.ErrorCode o = obj.DeleteSpecifiedHistoryMessage(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMessageRead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// The ulong at index 2 and the boolean at index 3 are passed in that order.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
            YIMEngine.ErrorCode o = obj.SetMessageRead(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QueryRoomHistoryMessageFromServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
			// Both numbers are truncated toward zero by the int casts before the call.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
            YIMEngine.ErrorCode o = obj.QueryRoomHistoryMessageFromServer(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuerySessionHistoryMsgFromServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
			ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
			ulong arg2 = LuaDLL.tolua_checkuint64(L, 4);
			// The last two arguments are doubles cast to uint. The two ulongs before them are read
			// at full 64-bit width.
			uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
			uint arg4 = (uint)LuaDLL.luaL_checknumber(L, 6);
            YIMEngine.ErrorCode o = obj.QuerySessionHistoryMsgFromServer(arg0, arg1, arg2, arg3, arg4);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartAudioSpeech(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// The by-ref ulong is the first parameter of the IMAPI call, yet it is still pushed
			// after the ErrorCode, so the results come back as (code, value), as in the send
			// methods.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
            YIMEngine.ErrorCode o = obj.StartAudioSpeech(ref arg0, arg1);
			ToLua.Push(L, o);
			LuaDLL.tolua_pushuint64(L, arg0);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopAudioSpeech(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted. The ErrorCode is the single result.
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.ErrorCode o = obj.StopAudioSpeech();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConvertAMRToWav(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// Two strings at indices 2 and 3, passed in that order.
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
            YIMEngine.ErrorCode o = obj.ConvertAMRToWav(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResume(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted and nothing is pushed, so the Lua call yields no
			// results. OnPause below has the same shape.
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			obj.OnResume();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			obj.OnPause();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendGift(IntPtr L)
	{
		try
		{
			// Seven slots: receiver, two strings, two ints, an ExtraGifParam object and a by-ref
			// ulong at index 7. The ulong comes back as the second result, after the ErrorCode.
			ToLua.CheckArgsCount(L, 7);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
            // The ExtraGifParam has to be a bound object of that type, built on the C# side.
            YIMEngine.ExtraGifParam arg4 = (YIMEngine.ExtraGifParam)ToLua.CheckObject(L, 6, typeof(YIMEngine.ExtraGifParam));
			ulong arg5 = LuaDLL.tolua_checkuint64(L, 7);
            YIMEngine.ErrorCode o = obj.SendGift(arg0, arg1, arg2, arg3, arg4, ref arg5);
			ToLua.Push(L, o);
			LuaDLL.tolua_pushuint64(L, arg5);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MultiSendTextMessage(IntPtr L)
	{
		try
		{
			// The recipients come as one C# List<string> object at index 2, and the single string
			// at index 3 goes to the whole list in one call.
			ToLua.CheckArgsCount(L, 3);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			List<string> arg0 = (List<string>)ToLua.CheckObject(L, 2, typeof(List<string>));
			string arg1 = ToLua.CheckString(L, 3);
            YIMEngine.ErrorCode o = obj.MultiSendTextMessage(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHistoryContact(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            // Only the ErrorCode is pushed.
            YIMEngine.ErrorCode o = obj.GetHistoryContact();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUserInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ErrorCode o = obj.GetUserInfo(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUserInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            // The IMUserInfo at index 2 must be a bound object of that type.
            YIMEngine.IMUserInfo arg0 = (YIMEngine.IMUserInfo)ToLua.CheckObject(L, 2, typeof(YIMEngine.IMUserInfo));
            YIMEngine.ErrorCode o = obj.SetUserInfo(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QueryUserStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ErrorCode o = obj.QueryUserStatus(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVolume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// The Lua number is narrowed from double to float. Nothing is pushed, so the script
			// gets no result.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetVolume(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartPlayAudio(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ErrorCode o = obj.StartPlayAudio(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopPlayAudio(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.ErrorCode o = obj.StopPlayAudio();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPlaying(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// Pushed as a Lua boolean, so scripts can test it directly in an if.
			bool o = obj.IsPlaying();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAudioCachePath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// The path comes back as a Lua string.
			string o = obj.GetAudioCachePath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAudioCachePath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// The result is a Lua boolean, not an ErrorCode.
			bool o = obj.ClearAudioCachePath();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TranslateText(IntPtr L)
	{
		try
		{
			// Five slots: receiver, text, two LanguageCode values and a callback. Nothing is
			// pushed, so any outcome reaches the script only through the callback.
			ToLua.CheckArgsCount(L, 5);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.LanguageCode arg1 = (YIMEngine.LanguageCode)ToLua.CheckObject(L, 3, typeof(YIMEngine.LanguageCode));
            YIMEngine.LanguageCode arg2 = (YIMEngine.LanguageCode)ToLua.CheckObject(L, 4, typeof(YIMEngine.LanguageCode));
            Action<YIMEngine.ErrorCode,string,YIMEngine.LanguageCode,YIMEngine.LanguageCode> arg3 = null;
			// The callback slot accepts two forms, and the choice is made from the Lua type at
			// index 5.
			LuaTypes funcType4 = LuaDLL.lua_type(L, 5);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				// If the value is not a Lua function, it must already be a delegate object of
				// exactly this Action type, or CheckObject raises a Lua error.
				arg3 = (Action<YIMEngine.ErrorCode,string,YIMEngine.LanguageCode,YIMEngine.LanguageCode>)ToLua.CheckObject(L, 5, typeof(Action<YIMEngine.ErrorCode,string,YIMEngine.LanguageCode,YIMEngine.LanguageCode>));
			}
			else
			{
				// A Lua function is wrapped by DelegateFactory into an Action with this
				// four-argument signature, so IMAPI can invoke it like any C# delegate.
				LuaFunction func = ToLua.ToLuaFunction(L, 5);
				arg3 =  DelegateFactory.CreateDelegate(typeof(Action<YIMEngine.ErrorCode,string,YIMEngine.LanguageCode,YIMEngine.LanguageCode>), func) as Action<YIMEngine.ErrorCode,string,YIMEngine.LanguageCode,YIMEngine.LanguageCode>;
			}

			obj.TranslateText(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentLocation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            // Only the receiver is accepted, and only the ErrorCode returns.
            YIMEngine.ErrorCode o = obj.GetCurrentLocation();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNearbyObjects(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// Four arguments after the receiver: an int at index 2, truncated from the Lua double;
			// a string at index 3; the DistrictLevel at index 4; and a boolean at index 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
            // The argument must be the bound DistrictLevel value.
            YIMEngine.DistrictLevel arg2 = (YIMEngine.DistrictLevel)ToLua.CheckObject(L, 4, typeof(YIMEngine.DistrictLevel));
			bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
            YIMEngine.ErrorCode o = obj.GetNearbyObjects(arg0, arg1, arg2, arg3);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            // The single result is the ErrorCode from the call, not a distance value.
            YIMEngine.ErrorCode o = obj.GetDistance(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUpdateInterval(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// The Lua double is cast to uint before the call. Nothing is pushed.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetUpdateInterval(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetKeepRecordModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// The flag must be a real Lua boolean. Nothing is pushed back.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetKeepRecordModel(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpeechRecognizeLanguage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            // The result is a plain int, not an ErrorCode.
            YIMEngine.SpeechLanguage arg0 = (YIMEngine.SpeechLanguage)ToLua.CheckObject(L, 2, typeof(YIMEngine.SpeechLanguage));
			int o = obj.SetSpeechRecognizeLanguage(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOnlyRecognizeSpeechText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // The boolean at index 2 is passed on, and the result is an ErrorCode.
            YIMEngine.ErrorCode o = obj.SetOnlyRecognizeSpeechText(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMicrophoneStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// The status is pushed as a plain integer.
			int o = obj.GetMicrophoneStatus();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Accusation(IntPtr L)
	{
		try
		{
			// Six slots: receiver, string, ChatType, an int, then two strings. The result is a
			// plain integer rather than an ErrorCode.
			ToLua.CheckArgsCount(L, 6);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
            YIMEngine.ChatType arg1 = (YIMEngine.ChatType)ToLua.CheckObject(L, 3, typeof(YIMEngine.ChatType));
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			int o = obj.Accusation(arg0, arg1, arg2, arg3, arg4);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QueryNotice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			// Only the receiver is accepted, and the result is a plain integer.
			int o = obj.QueryNotice();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetForbiddenSpeakInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            // Only the receiver is accepted, and only the ErrorCode returns.
            YIMEngine.ErrorCode o = obj.GetForbiddenSpeakInfo();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BlockUser(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
			string arg0 = ToLua.CheckString(L, 2);
			// A string at index 2 and a boolean at index 3, passed in that order.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
            YIMEngine.ErrorCode o = obj.BlockUser(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnBlockAllUser(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            YIMEngine.ErrorCode o = obj.UnBlockAllUser();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBlockUsers(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.IMAPI obj = (YIMEngine.IMAPI)ToLua.CheckObject(L, 1, typeof(YIMEngine.IMAPI));
            // Only the ErrorCode is pushed, not a collection of users.
            YIMEngine.ErrorCode o = obj.GetBlockUsers();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inited(IntPtr L)
	{
		try
		{
			// Checks no argument count and ignores whatever is on the stack. It pushes the static
			// flag as a Lua boolean.
			LuaDLL.lua_pushboolean(L, YIMEngine.IMAPI.inited);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inited(IntPtr L)
	{
		try
		{
			// The new value is read from index 2. A non-boolean raises a Lua error before the
			// assignment, so inited stays unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // The flag is static, so a script's assignment affects every IMAPI user in the
            // process, not just one object.
            YIMEngine.IMAPI.inited = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
