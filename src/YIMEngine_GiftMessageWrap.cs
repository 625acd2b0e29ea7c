/// <summary>
/// Exposes YIMEngine.GiftMessage to Lua through ToLua as a subclass of the MessageInfoBase binding,
/// with New and four read-write fields: a string, two ints and a nested ExtraGifParam object.
/// Register must run on a LuaState before scripts use the class. Getters read the message from
/// stack slot 1 and push one result. Setters check slot 2, assign it and return no results.
/// Exceptions raised in any callback are reported to Lua as errors.
/// </summary>
public class YIMEngine_GiftMessageWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MessageInfoBase as the base type links this class to that type's Lua class, so
		// members not registered here can resolve through the parent.
		L.BeginClass(typeof(YIMEngine.GiftMessage), typeof(YIMEngine.MessageInfoBase), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateYIMEngine_GiftMessage));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("Anchor", new LuaInterface.LuaCSFunction(get_Anchor), new LuaInterface.LuaCSFunction(set_Anchor));
		L.RegVar("GiftID", new LuaInterface.LuaCSFunction(get_GiftID), new LuaInterface.LuaCSFunction(set_GiftID));
		L.RegVar("ExtParam", new LuaInterface.LuaCSFunction(get_ExtParam), new LuaInterface.LuaCSFunction(set_ExtParam));
		L.RegVar("GiftCount", new LuaInterface.LuaCSFunction(get_GiftCount), new LuaInterface.LuaCSFunction(set_GiftCount));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateYIMEngine_GiftMessage(System.IntPtr L)
	{
		try
		{
			// The constructor takes no arguments; a colon call or any passed value leads to the
			// error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YIMEngine.GiftMessage obj = new YIMEngine.GiftMessage();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YIMEngine.GiftMessage.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Anchor(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is the message; nil leaves o null so the catch reports a nil index, while an
			// object of another type fails the cast and reports that message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GiftMessage obj = (YIMEngine.GiftMessage)o;
			string ret = obj.Anchor;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Anchor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GiftID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GiftMessage obj = (YIMEngine.GiftMessage)o;
			int ret = obj.GiftID;
			// GiftID goes out through lua_pushinteger, so the script receives a whole number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GiftID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExtParam(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GiftMessage obj = (YIMEngine.GiftMessage)o;
			YIMEngine.ExtraGifParam ret = obj.ExtParam;
			// ExtParam is pushed as a wrapped ToLua object rather than converted to a number or
			// string.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ExtParam on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GiftCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GiftMessage obj = (YIMEngine.GiftMessage)o;
			int ret = obj.GiftCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GiftCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Anchor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GiftMessage obj = (YIMEngine.GiftMessage)o;
			// Anchor is validated as a string before assignment, so a rejected argument leaves the
			// message untouched.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Anchor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Anchor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GiftID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GiftMessage obj = (YIMEngine.GiftMessage)o;
			// Truncates the double toward zero before storing, so 7.8 becomes 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.GiftID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GiftID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ExtParam(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GiftMessage obj = (YIMEngine.GiftMessage)o;
			// CheckObject verifies slot 2 against the ExtraGifParam type before the cast; a value
			// of another type fails there and ExtParam keeps its old value.
			YIMEngine.ExtraGifParam arg0 = (YIMEngine.ExtraGifParam)LuaInterface.ToLua.CheckObject(L, 2, typeof(YIMEngine.ExtraGifParam));
			obj.ExtParam = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ExtParam on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GiftCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GiftMessage obj = (YIMEngine.GiftMessage)o;
			// GiftCount uses the same truncating cast, so -1.5 becomes -1; the setter applies no
			// other check to the count.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.GiftCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Any exception from the lookup, the cast or the argument checks is reported here,
			// with the nil-specific text only when no instance was found.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GiftCount on a nil value" : e.Message);
		}
	}
}
