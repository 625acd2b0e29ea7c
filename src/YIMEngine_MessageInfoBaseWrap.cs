/*
 * Gives Lua read and write access to six fields of a message object. Register builds the class
 * table and pairs every field name with a getter and a setter. Each callback takes the object from
 * stack slot 1 and casts it. A getter then pushes the field's value and returns one result; a
 * setter reads slot 2 into the field and returns none. Any exception becomes a Lua error through
 * toluaL_exception, with a nil-specific message when slot 1 held no object.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds YIMEngine.MessageInfoBase into Lua: the six read/write fields that every message shares,
/// reached through the Text, File, Voice and Gift message wraps that name it as their base.
/// </summary>
public class YIMEngine_MessageInfoBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YIMEngine.MessageInfoBase), typeof(System.Object), null);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Both callbacks are given for every field, so each one can be read and assigned from Lua.
		L.RegVar("RequestID", new LuaCSFunction(get_RequestID), new LuaCSFunction(set_RequestID));
		L.RegVar("ChatType", new LuaCSFunction(get_ChatType), new LuaCSFunction(set_ChatType));
		L.RegVar("MessageType", new LuaCSFunction(get_MessageType), new LuaCSFunction(set_MessageType));
		L.RegVar("SenderID", new LuaCSFunction(get_SenderID), new LuaCSFunction(set_SenderID));
		L.RegVar("ReceiveID", new LuaCSFunction(get_ReceiveID), new LuaCSFunction(set_ReceiveID));
		L.RegVar("CreateTime", new LuaCSFunction(get_CreateTime), new LuaCSFunction(set_CreateTime));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RequestID(IntPtr L)
	{
		// Declared before the try, so the catch can tell a nil self from any other failure.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// With a nil self, o is null and the cast or the field read throws; the catch then
			// reports the nil message instead of the exception's text. A non-null object of
			// another type fails this cast, and its exception message is passed on.
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			ulong value = obj.RequestID;
			// RequestID is 64-bit, so it travels as tolua's uint64 type in both directions.
			LuaDLL.tolua_pushuint64(L, value);
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error with the chosen message,
			// and its return value is passed back as this callback's result count.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RequestID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			YIMEngine.ChatType value = obj.ChatType;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChatType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MessageType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			YIMEngine.MessageBodyType value = obj.MessageType;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MessageType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SenderID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			string value = obj.SenderID;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SenderID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReceiveID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			string value = obj.ReceiveID;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ReceiveID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CreateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			uint value = obj.CreateTime;
			// A uint always fits a Lua number exactly, so even 4294967295 reads back unchanged.
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CreateTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RequestID(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read self from slot 1 and the new value from slot 2. They return 0 because
			// an assignment hands nothing back to Lua.
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			ulong value = LuaDLL.tolua_checkuint64(L, 2);
			obj.RequestID = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RequestID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChatType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			// CheckObject is asked for a ChatType, and the cast unboxes the result.
			YIMEngine.ChatType value = (YIMEngine.ChatType)ToLua.CheckObject(L, 2, typeof(YIMEngine.ChatType));
			obj.ChatType = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChatType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MessageType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			YIMEngine.MessageBodyType value = (YIMEngine.MessageBodyType)ToLua.CheckObject(L, 2, typeof(YIMEngine.MessageBodyType));
			obj.MessageType = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MessageType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SenderID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			// The field is assigned only after the value has been read, so if reading throws,
			// SenderID keeps its old value.
			string value = ToLua.CheckString(L, 2);
			obj.SenderID = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SenderID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ReceiveID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			string value = ToLua.CheckString(L, 2);
			obj.ReceiveID = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ReceiveID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CreateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.MessageInfoBase obj = (YIMEngine.MessageInfoBase)o;
			// luaL_checknumber raises a Lua error for an argument that is not a number. The cast
			// then drops any fraction, so 12.7 stores 12.
			uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CreateTime = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CreateTime on a nil value" : e.Message);
		}
	}
}
