/// <summary>
/// Exposes YIMEngine.ForbiddenSpeakInfo to Lua through ToLua, so scripts can build one with New and
/// read or write its four fields as plain properties. Register must run on a LuaState before any
/// script uses the class. Getters take the instance from stack slot 1, push one value and return 1.
/// Setters also read slot 2, assign it and return 0. Exceptions in any callback become Lua errors
/// rather than escaping into native code.
/// </summary>
public class YIMEngine_ForbiddenSpeakInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class with no wrapped parent; every registration up to EndClass lands on this
		// class table.
		L.BeginClass(typeof(YIMEngine.ForbiddenSpeakInfo), typeof(System.Object), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateYIMEngine_ForbiddenSpeakInfo));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("ChannelID", new LuaInterface.LuaCSFunction(get_ChannelID), new LuaInterface.LuaCSFunction(set_ChannelID));
		L.RegVar("IsForbidRoom", new LuaInterface.LuaCSFunction(get_IsForbidRoom), new LuaInterface.LuaCSFunction(set_IsForbidRoom));
		L.RegVar("ReasonType", new LuaInterface.LuaCSFunction(get_ReasonType), new LuaInterface.LuaCSFunction(set_ReasonType));
		L.RegVar("EndTime", new LuaInterface.LuaCSFunction(get_EndTime), new LuaInterface.LuaCSFunction(set_EndTime));
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback so ahead-of-time builds can hand it to the Lua runtime
	/// as a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateYIMEngine_ForbiddenSpeakInfo(System.IntPtr L)
	{
		try
		{
			// The stack height is the argument count, so a colon call, which passes the class
			// table, makes it 1 and reaches the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YIMEngine.ForbiddenSpeakInfo obj = new YIMEngine.ForbiddenSpeakInfo();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YIMEngine.ForbiddenSpeakInfo.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ChannelID(System.IntPtr L)
	{
		object o = null;

		try
		{
			// If slot 1 holds nil, obj stays null and reading the property throws; because o is
			// null, the catch reports indexing a nil value instead of a null reference.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A non-null object of another type makes this cast throw, and the catch then passes
			// the cast exception's own message.
			YIMEngine.ForbiddenSpeakInfo obj = (YIMEngine.ForbiddenSpeakInfo)o;
			string ret = obj.ChannelID;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChannelID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsForbidRoom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ForbiddenSpeakInfo obj = (YIMEngine.ForbiddenSpeakInfo)o;
			bool ret = obj.IsForbidRoom;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsForbidRoom on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReasonType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ForbiddenSpeakInfo obj = (YIMEngine.ForbiddenSpeakInfo)o;
			int ret = obj.ReasonType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ReasonType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EndTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ForbiddenSpeakInfo obj = (YIMEngine.ForbiddenSpeakInfo)o;
			ulong ret = obj.EndTime;
			// A ulong goes through ToLua's 64-bit helper rather than lua_pushnumber, since that
			// takes a double, which cannot hold every value above 2^53 exactly.
			LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index EndTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ChannelID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ForbiddenSpeakInfo obj = (YIMEngine.ForbiddenSpeakInfo)o;
			// Slot 2 is the assigned value; CheckString validates it before the write, so a
			// rejected value leaves ChannelID unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ChannelID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChannelID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsForbidRoom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ForbiddenSpeakInfo obj = (YIMEngine.ForbiddenSpeakInfo)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsForbidRoom = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsForbidRoom on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ReasonType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ForbiddenSpeakInfo obj = (YIMEngine.ForbiddenSpeakInfo)o;
			// The Lua number arrives as a double and the cast keeps only the integer part, so 3.9
			// becomes 3 and -2.7 becomes -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ReasonType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ReasonType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EndTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.ForbiddenSpeakInfo obj = (YIMEngine.ForbiddenSpeakInfo)o;
			// Reads the argument with the 64-bit helper that pairs with the push in get_EndTime.
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.EndTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index EndTime on a nil value" : e.Message);
		}
	}
}
