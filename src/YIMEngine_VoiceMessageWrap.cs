/// <summary>
/// Exposes the VoiceMessage type to Lua so scripts can create one and read or write its Duration,
/// Text and Param values. Register builds the Lua class from the callbacks below, and each callback
/// then works on the Lua stack, where slot 1 holds the message object and slot 2 holds any assigned
/// value. Each callback returns how many values it pushed. Managed exceptions are caught and passed
/// to ToLua's exception helper, which turns them into Lua errors; a nil object gets its own
/// "attempt to index" message.
/// </summary>
public class YIMEngine_VoiceMessageWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MessageInfoBase as the base type lets the Lua class reach whatever that type's
		// own wrapper registers, alongside the three members added here.
		L.BeginClass(typeof(YIMEngine.VoiceMessage), typeof(YIMEngine.MessageInfoBase));
		L.RegFunction("New", _CreateYIMEngine_VoiceMessage);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so a Lua read of msg.Duration goes to get_Duration
		// and an assignment goes to set_Duration.
		L.RegVar("Duration", get_Duration, set_Duration);
		L.RegVar("Text", get_Text, set_Text);
		L.RegVar("Param", get_Param, set_Param);
		L.EndClass();
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateYIMEngine_VoiceMessage(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments passed; only a call with no arguments is
			// accepted, so New(5) takes the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				YIMEngine.VoiceMessage obj = new YIMEngine.VoiceMessage();
				LuaInterface.ToLua.PushObject(L, obj);
				// The single pushed value is the new object, so Lua receives one result.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YIMEngine.VoiceMessage.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Duration(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can tell whether the object itself was
		// missing.
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 is nil, o is null and the cast also yields null, so the property read
			// throws NullReferenceException. Any other non-VoiceMessage value makes the cast throw
			// instead.
			YIMEngine.VoiceMessage obj = (YIMEngine.VoiceMessage)o;
			int ret = obj.Duration;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// A null o means the Lua value was nil, so a clearer message replaces the exception
			// text; otherwise the exception's own message is kept.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Duration on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Text(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.VoiceMessage obj = (YIMEngine.VoiceMessage)o;
			string ret = obj.Text;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Text on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Param(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.VoiceMessage obj = (YIMEngine.VoiceMessage)o;
			string ret = obj.Param;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Param on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Duration(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.VoiceMessage obj = (YIMEngine.VoiceMessage)o;
			// luaL_checknumber raises a Lua error when the argument is not a number, and the cast
			// to int truncates toward zero, so 2.9 stores 2 and -2.9 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Duration = arg0;
			// A setter pushes nothing, so it reports zero results.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Duration on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Text(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.VoiceMessage obj = (YIMEngine.VoiceMessage)o;
			// The new value comes from slot 2 because slot 1 holds the object being assigned to.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Text = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Text on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Param(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.VoiceMessage obj = (YIMEngine.VoiceMessage)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Param = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Param on a nil value" : e.Message);
		}
	}
}
