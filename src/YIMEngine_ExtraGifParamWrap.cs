/*
 * Exposes YIMEngine.ExtraGifParam to Lua scripts through the tolua runtime. Register builds the
 * Lua class table, binding a zero-argument New, the string and JSON methods, and a getter and
 * setter for each of seven properties. Every bound function gets the raw Lua state and reads its
 * arguments from stack slots: the instance in slot 1 and any new value in slot 2. It returns how
 * many results it pushed. Each function catches exceptions and hands them to toluaL_exception, so
 * they surface as Lua errors. Register has to run before any script touches the class.
 */
using System;
using LuaInterface;

public class YIMEngine_ExtraGifParamWrap
{
	/// <summary>
	/// Every RegVar here supplies both a getter and a setter, so all seven properties can be read
	/// and assigned from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YIMEngine.ExtraGifParam), typeof(System.Object), null);
		L.RegFunction("ToString", new LuaCSFunction(ToString));
		L.RegFunction("ToJsonString", new LuaCSFunction(ToJsonString));
		L.RegFunction("ParseFromJsonString", new LuaCSFunction(ParseFromJsonString));
		L.RegFunction("New", new LuaCSFunction(_CreateYIMEngine_ExtraGifParam));
		// __tostring is the metamethod Lua's tostring and print use on an instance. It goes
		// through ToLua.op_ToString, separately from the ToString method bound above.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("NickName", new LuaCSFunction(get_NickName), new LuaCSFunction(set_NickName));
		L.RegVar("ServerArea", new LuaCSFunction(get_ServerArea), new LuaCSFunction(set_ServerArea));
		L.RegVar("Location", new LuaCSFunction(get_Location), new LuaCSFunction(set_Location));
		L.RegVar("Score", new LuaCSFunction(get_Score), new LuaCSFunction(set_Score));
		L.RegVar("Level", new LuaCSFunction(get_Level), new LuaCSFunction(set_Level));
		L.RegVar("VipLevel", new LuaCSFunction(get_VipLevel), new LuaCSFunction(set_VipLevel));
		L.RegVar("Extra", new LuaCSFunction(get_Extra), new LuaCSFunction(set_Extra));
		L.EndClass();
	}

	/// <summary>
	/// New accepts only an empty argument list, and lua_gettop gives the argument count. New()
	/// pushes a fresh instance and returns 1. New(x) with any argument raises the invalid-arguments
	/// error through luaL_throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateYIMEngine_ExtraGifParam(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YIMEngine.ExtraGifParam obj = new YIMEngine.ExtraGifParam();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YIMEngine.ExtraGifParam.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly one argument, the instance. So obj:ToString()
			// passes, but a call with extra arguments raises an error before the object is
			// touched.
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)ToLua.CheckObject(L, 1, typeof(YIMEngine.ExtraGifParam));
			string result = obj.ToString();
			LuaDLL.lua_pushstring(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToJsonString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)ToLua.CheckObject(L, 1, typeof(YIMEngine.ExtraGifParam));
			string result = obj.ToJsonString();
			LuaDLL.lua_pushstring(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseFromJsonString(IntPtr L)
	{
		try
		{
			// Two arguments are required: the receiver in slot 1 and the JSON text in slot 2.
			// obj:ParseFromJsonString(text) passes, while a missing or non-string text raises an
			// error from CheckString.
			ToLua.CheckArgsCount(L, 2);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)ToLua.CheckObject(L, 1, typeof(YIMEngine.ExtraGifParam));
			string json = ToLua.CheckString(L, 2);
			YIMEngine.ExtraGifParam result = obj.ParseFromJsonString(json);
			// Lua receives whatever ParseFromJsonString returns, not necessarily the receiver in
			// slot 1.
			ToLua.PushObject(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The receiver is kept in o, declared outside the try, so the catch can tell a nil receiver
	/// from other failures. For nil, the cast yields null, reading NickName throws, and the error
	/// reads "attempt to index NickName on a nil value". A receiver of another type fails the cast
	/// instead, and that exception's own message is reported. Every getter and setter below follows
	/// this pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NickName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			string value = obj.NickName;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NickName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			string value = obj.ServerArea;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ServerArea on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Location(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			string value = obj.Location;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Location on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Score(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			// Score is a long, so it goes through tolua's 64-bit push instead of lua_pushinteger.
			// This matches set_Score, which reads it back with tolua_checkint64.
			long value = obj.Score;
			LuaDLL.tolua_pushint64(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Score on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			int value = obj.Level;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Level on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VipLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			int value = obj.VipLevel;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index VipLevel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Extra(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			string value = obj.Extra;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Extra on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NickName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			// Setters take the new value from slot 2 and return 0 because they push nothing. If
			// CheckString rejects slot 2, the error is raised before the assignment, so NickName
			// keeps its old value.
			string value = ToLua.CheckString(L, 2);
			obj.NickName = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NickName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			string value = ToLua.CheckString(L, 2);
			obj.ServerArea = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ServerArea on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Location(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			string value = ToLua.CheckString(L, 2);
			obj.Location = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Location on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Score(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			// tolua_checkint64 pairs with the 64-bit push in get_Score, so a Score read from Lua
			// can be written back unchanged.
			long value = LuaDLL.tolua_checkint64(L, 2);
			obj.Score = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Score on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			// luaL_checknumber returns a double, and the int cast drops any fraction toward zero.
			// So assigning 3.9 stores 3, and -2.5 stores -2.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Level on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VipLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			// The same truncation applies here: assigning 7.99 stores 7.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.VipLevel = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index VipLevel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Extra(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.ExtraGifParam obj = (YIMEngine.ExtraGifParam)o;
			string value = ToLua.CheckString(L, 2);
			obj.Extra = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Extra on a nil value" : e.Message);
		}
	}
}
