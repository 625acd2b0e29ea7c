/// <summary>
/// Exposes YIMEngine.ContactsSessionInfo to Lua as a class with a zero-argument constructor and
/// five fields, each readable and writable. Getters and setters take the object from slot 1, and
/// setters take the new value from slot 2. Each accessor converts between the field's .NET type and
/// a Lua value. On failure it raises a Lua error, using an "attempt to index" message when the
/// object is nil.
/// </summary>
public class YIMEngine_ContactsSessionInfoWrap
{
	public YIMEngine_ContactsSessionInfoWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		// Registered with object as its base type; New and the field accessors below are the
		// entries Lua sees.
		L.BeginClass(typeof(YIMEngine.ContactsSessionInfo), typeof(object));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap._CreateYIMEngine_ContactsSessionInfo));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("ContactID", new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap.get_ContactID), new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap.set_ContactID));
		L.RegVar("MessageType", new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap.get_MessageType), new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap.set_MessageType));
		L.RegVar("MessageContent", new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap.get_MessageContent), new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap.set_MessageContent));
		L.RegVar("CreateTime", new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap.get_CreateTime), new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap.set_CreateTime));
		L.RegVar("NotReadMsgNum", new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap.get_NotReadMsgNum), new LuaInterface.LuaCSFunction(YIMEngine_ContactsSessionInfoWrap.set_NotReadMsgNum));
		L.EndClass();
	}
	/// <summary>
	/// Backs ContactsSessionInfo.New from Lua, which accepts only a call with no arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateYIMEngine_ContactsSessionInfo(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments. Calling New with any argument, such as
			// New(1), takes the else branch and raises an error.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				YIMEngine.ContactsSessionInfo obj = new YIMEngine.ContactsSessionInfo();
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YIMEngine.ContactsSessionInfo.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ContactID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does not check the type. A nil self yields null, and the ContactID access
			// then throws, which selects the nil message in the catch.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ContactsSessionInfo contactsSessionInfo = (YIMEngine.ContactsSessionInfo)obj;
			string contactID = contactsSessionInfo.ContactID;
			LuaInterface.LuaDLL.lua_pushstring(L, contactID);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ContactID on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MessageType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ContactsSessionInfo contactsSessionInfo = (YIMEngine.ContactsSessionInfo)obj;
			// The enum value is pushed as an object through ToLua.Push rather than as a plain Lua
			// number.
			YIMEngine.MessageBodyType messageType = contactsSessionInfo.MessageType;
			LuaInterface.ToLua.Push(L, messageType);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index MessageType on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MessageContent(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ContactsSessionInfo contactsSessionInfo = (YIMEngine.ContactsSessionInfo)obj;
			string messageContent = contactsSessionInfo.MessageContent;
			LuaInterface.LuaDLL.lua_pushstring(L, messageContent);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index MessageContent on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CreateTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ContactsSessionInfo contactsSessionInfo = (YIMEngine.ContactsSessionInfo)obj;
			// CreateTime is an int and reaches Lua as an integer.
			int createTime = contactsSessionInfo.CreateTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, createTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index CreateTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NotReadMsgNum(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ContactsSessionInfo contactsSessionInfo = (YIMEngine.ContactsSessionInfo)obj;
			// The unsigned count is pushed as a double through lua_pushnumber. Every uint fits
			// exactly in a double, so 4294967295 arrives in Lua unchanged.
			uint notReadMsgNum = contactsSessionInfo.NotReadMsgNum;
			LuaInterface.LuaDLL.lua_pushnumber(L, notReadMsgNum);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index NotReadMsgNum on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ContactID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ContactsSessionInfo contactsSessionInfo = (YIMEngine.ContactsSessionInfo)obj;
			// Argument 2 must pass CheckString; the object in slot 1 is only cast, not
			// type-checked.
			string contactID = LuaInterface.ToLua.CheckString(L, 2);
			contactsSessionInfo.ContactID = contactID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ContactID on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MessageType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ContactsSessionInfo contactsSessionInfo = (YIMEngine.ContactsSessionInfo)obj;
			// Reads argument 2 with CheckObject against the MessageBodyType enum type, in the same
			// object form the getter pushes.
			YIMEngine.MessageBodyType messageType = (YIMEngine.MessageBodyType)LuaInterface.ToLua.CheckObject(L, 2, typeof(YIMEngine.MessageBodyType));
			contactsSessionInfo.MessageType = messageType;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index MessageType on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MessageContent(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ContactsSessionInfo contactsSessionInfo = (YIMEngine.ContactsSessionInfo)obj;
			string messageContent = LuaInterface.ToLua.CheckString(L, 2);
			contactsSessionInfo.MessageContent = messageContent;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index MessageContent on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CreateTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ContactsSessionInfo contactsSessionInfo = (YIMEngine.ContactsSessionInfo)obj;
			// The double from Lua is truncated to int, so 1700.9 is stored as 1700.
			int createTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			contactsSessionInfo.CreateTime = createTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index CreateTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NotReadMsgNum(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ContactsSessionInfo contactsSessionInfo = (YIMEngine.ContactsSessionInfo)obj;
			// Truncates the double to uint, so 3.7 is stored as 3.
			uint notReadMsgNum = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			contactsSessionInfo.NotReadMsgNum = notReadMsgNum;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index NotReadMsgNum on a nil value");
		}
		return result;
	}
}
