/// <summary>
/// Exposes VoiceInterface to Lua through the ToLua binding. Register builds a Lua class table whose
/// entries point at the static callbacks below. Each callback reads its arguments from the Lua
/// stack by position, calls the matching VoiceInterface member, pushes any result and returns how
/// many values it pushed. Instance callbacks expect the VoiceInterface object in stack slot 1, so
/// Lua calls them with colon syntax on the object GetIns returns; GetIns and Logout take no
/// arguments and are called with dot syntax. Every callback catches .NET exceptions and hands them
/// to toluaL_exception.
/// </summary>
public class VoiceInterfaceWrap
{
	public VoiceInterfaceWrap()
	{
	}
	/// <summary>
	/// Lua code can reach these members only after this has run, and the strings given to
	/// RegFunction and RegVar are the exact keys scripts use, so renaming one here breaks every
	/// script that calls it by the old name.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Registers the class with Tick as its base type; each registration up to EndClass is
		// added to this class table.
		L.BeginClass(typeof(VoiceInterface), typeof(MoTianJi.Utils.Tick));
		L.RegFunction("GetIns", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.GetIns));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.Update));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.Init));
		L.RegFunction("SetLuaCallback", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.SetLuaCallback));
		L.RegFunction("Login", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.Login));
		L.RegFunction("ReLogin", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.ReLogin));
		L.RegFunction("Logout", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.Logout));
		L.RegFunction("RecordStart", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.RecordStart));
		L.RegFunction("RecordStop", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.RecordStop));
		L.RegFunction("UnloadVoice", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.UnloadVoice));
		L.RegFunction("TranslateVoice", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.TranslateVoice));
		L.RegFunction("StopPlayVoice", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.StopPlayVoice));
		L.RegFunction("PlayVoice", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.PlayVoice));
		L.RegFunction("PlayVoiceFile", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.PlayVoiceFile));
		// Lets Lua's tostring and print show the object through its .NET ToString.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so Lua can both read and assign obj.isAdd; the
		// enum wrappers pass null as the setter to make members read-only.
		L.RegVar("isAdd", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.get_isAdd), new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.set_isAdd));
		L.RegVar("s_strLog", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.get_s_strLog), new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.set_s_strLog));
		L.RegVar("userId", new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.get_userId), new LuaInterface.LuaCSFunction(VoiceInterfaceWrap.set_userId));
		L.EndClass();
	}
	/// <summary>
	/// Static accessor that pushes the instance from VoiceInterface.GetIns as a Lua object and
	/// returns 1 so Lua receives it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetIns(System.IntPtr L)
	{
		int result;
		try
		{
			// A call written as VoiceInterface:GetIns() passes the class table as an argument,
			// which makes one argument and fails this zero-argument check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			VoiceInterface ins = VoiceInterface.GetIns();
			LuaInterface.ToLua.PushObject(L, ins);
			result = 1;
		}
		catch (System.Exception e)
		{
			// Converts the caught exception into a Lua error; the assigned value is what this
			// callback returns to the Lua runtime.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Forwards a tick: slot 1 holds the instance and slot 2 the elapsed time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			// luaL_checknumber raises a Lua error on a non-number before Update runs; the double
			// it returns is narrowed to float.
			float deltaTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			voiceInterface.Update(deltaTime);
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Takes self plus two strings, with the key in slot 2 and the secret in slot 3. It passes them
	/// to VoiceInterface.Init and pushes the int result as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			string appKey = LuaInterface.ToLua.CheckString(L, 2);
			string appSecret = LuaInterface.ToLua.CheckString(L, 3);
			int o = voiceInterface.Init(appKey, appSecret);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Reads slots 2 to 4 as LuaFunction references and hands them over in the order download, play
	/// end, translate. Swapping the arguments in Lua swaps which callback VoiceInterface receives
	/// in each position.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetLuaCallback(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			LuaInterface.LuaFunction downloadCallback = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaInterface.LuaFunction playEndCallback = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			LuaInterface.LuaFunction translateCallback = LuaInterface.ToLua.CheckLuaFunction(L, 4);
			voiceInterface.SetLuaCallback(downloadCallback, playEndCallback, translateCallback);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Takes self, a user string and two numbers, and pushes Login's int result back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Login(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			string user = LuaInterface.ToLua.CheckString(L, 2);
			// Lua numbers arrive as doubles, and the (int) cast truncates toward zero, so 2.9
			// becomes 2 and -1.5 becomes -1.
			int tryTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int playmode = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int o = voiceInterface.Login(user, tryTime, playmode);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Uses the same argument layout and truncating conversions as Login but forwards to ReLogin.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ReLogin(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			string user = LuaInterface.ToLua.CheckString(L, 2);
			int tryTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int playmode = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int o = voiceInterface.ReLogin(user, tryTime, playmode);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Calls the static VoiceInterface.Logout, so no instance is read from the stack. Calling it
	/// with colon syntax passes one argument and fails the zero-argument check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Logout(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			VoiceInterface.Logout();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Starts recording on the instance and pushes the string RecordStart returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RecordStart(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			string o = voiceInterface.RecordStart();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Pushes the string array from RecordStop as a single Lua value through ToLua.Push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RecordStop(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			string[] o = voiceInterface.RecordStop();
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Passes the path in slot 2 to UnloadVoice and pushes no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnloadVoice(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			string path = LuaInterface.ToLua.CheckString(L, 2);
			voiceInterface.UnloadVoice(path);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Passes the path in slot 2 to TranslateVoice; nothing is pushed, so the Lua call itself
	/// yields no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TranslateVoice(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			string voicePath = LuaInterface.ToLua.CheckString(L, 2);
			voiceInterface.TranslateVoice(voicePath);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Pushes StopPlayVoice's bool as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopPlayVoice(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			bool o = voiceInterface.StopPlayVoice();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Takes self and a path string and pushes PlayVoice's bool result as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayVoice(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			string voicePath = LuaInterface.ToLua.CheckString(L, 2);
			bool o = voiceInterface.PlayVoice(voicePath);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Has the same shape as PlayVoice but forwards the path to PlayVoiceFile.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayVoiceFile(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VoiceInterface voiceInterface = (VoiceInterface)LuaInterface.ToLua.CheckObject(L, 1, typeof(VoiceInterface));
			string voicePath = LuaInterface.ToLua.CheckString(L, 2);
			bool o = voiceInterface.PlayVoiceFile(voicePath);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Backs reads of obj.isAdd from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isAdd(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject returns the object without checking its type. A nil self gives null here,
			// and the member access below then throws. An object of another type fails the cast
			// instead.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceInterface voiceInterface = (VoiceInterface)obj;
			bool isAdd = voiceInterface.isAdd;
			LuaInterface.LuaDLL.lua_pushboolean(L, isAdd);
			result = 1;
		}
		catch (System.Exception e)
		{
			// obj is still null when self was nil, which selects the Lua-style "attempt to index"
			// message; otherwise the exception's own message is reported.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isAdd on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Backs reads of obj.s_strLog and pushes the string; error handling is the same as in
	/// get_isAdd.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_s_strLog(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceInterface voiceInterface = (VoiceInterface)obj;
			string s_strLog = voiceInterface.s_strLog;
			LuaInterface.LuaDLL.lua_pushstring(L, s_strLog);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index s_strLog on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Backs reads of obj.userId and pushes the string; error handling is the same as in get_isAdd.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceInterface voiceInterface = (VoiceInterface)obj;
			string userId = voiceInterface.userId;
			LuaInterface.LuaDLL.lua_pushstring(L, userId);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index userId on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Backs assignments to obj.isAdd from Lua: slot 1 is the object and slot 2 the new value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isAdd(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceInterface voiceInterface = (VoiceInterface)obj;
			// luaL_checkboolean reads slot 2 as the new value and raises a Lua error if it is not
			// a boolean.
			bool isAdd = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			voiceInterface.isAdd = isAdd;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isAdd on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Backs assignments to obj.s_strLog, reading the new string from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_s_strLog(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceInterface voiceInterface = (VoiceInterface)obj;
			string s_strLog = LuaInterface.ToLua.CheckString(L, 2);
			voiceInterface.s_strLog = s_strLog;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index s_strLog on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Backs assignments to obj.userId, reading the new string from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VoiceInterface voiceInterface = (VoiceInterface)obj;
			string userId = LuaInterface.ToLua.CheckString(L, 2);
			voiceInterface.userId = userId;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index userId on a nil value");
		}
		return result;
	}
}
