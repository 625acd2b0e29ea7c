/*
 * Binds YIMEngine.TextMessage to Lua as a class deriving from MessageInfoBase, with a no-argument
 * constructor, string conversion and a readable, writable Content property. Each callback turns C#
 * exceptions into Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class YIMEngine_TextMessageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YIMEngine.TextMessage), typeof(YIMEngine.MessageInfoBase));
		L.RegFunction("New", _CreateYIMEngine_TextMessage);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Content", get_Content, set_Content);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateYIMEngine_TextMessage(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs; New with any argument raises a Lua error.
			if (count == 0)
			{
				YIMEngine.TextMessage obj = new YIMEngine.TextMessage();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YIMEngine.TextMessage.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Content(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.TextMessage obj = (YIMEngine.TextMessage)o;
			string ret = obj.Content;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil first argument gives a nil-index message; any other failure, such as the cast
			// rejecting a wrong object type, reports the exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Content on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Content(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.TextMessage obj = (YIMEngine.TextMessage)o;
			// CheckString validates argument 2 before the assignment, and the setter returns 0
			// because it pushes nothing.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Content = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Content on a nil value" : e.Message);
		}
	}
}
