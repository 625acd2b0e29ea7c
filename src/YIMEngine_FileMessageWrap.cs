/*
 * Exposes YIMEngine.FileMessage to Lua through tolua, registering it with
 * YIMEngine.MessageInfoBase as its base type. It adds a zero-argument New plus a getter and setter
 * for each of five properties. Each bound function reads the instance from stack slot 1 and, for
 * setters, the new value from slot 2. Getters and New return 1, and setters return 0. Failures are
 * caught and raised as Lua errors, and a nil receiver is reported as an attempt to index that
 * property on a nil value.
 */
using System;
using LuaInterface;

public class YIMEngine_FileMessageWrap
{
	/// <summary>
	/// MessageInfoBase is passed to BeginClass as the base type, which links FileMessage to that
	/// class in Lua. Each RegVar supplies both a getter and a setter, so all five properties are
	/// writable.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YIMEngine.FileMessage), typeof(YIMEngine.MessageInfoBase), null);
		L.RegFunction("New", new LuaCSFunction(_CreateYIMEngine_FileMessage));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ExtParam", new LuaCSFunction(get_ExtParam), new LuaCSFunction(set_ExtParam));
		L.RegVar("FileExtension", new LuaCSFunction(get_FileExtension), new LuaCSFunction(set_FileExtension));
		L.RegVar("FileName", new LuaCSFunction(get_FileName), new LuaCSFunction(set_FileName));
		L.RegVar("FileSize", new LuaCSFunction(get_FileSize), new LuaCSFunction(set_FileSize));
		L.RegVar("FileType", new LuaCSFunction(get_FileType), new LuaCSFunction(set_FileType));
		L.EndClass();
	}

	/// <summary>
	/// New accepts only an empty argument list. FileMessage.New(x) raises the invalid-arguments
	/// error rather than ignoring x.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateYIMEngine_FileMessage(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YIMEngine.FileMessage obj = new YIMEngine.FileMessage();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YIMEngine.FileMessage.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// o is filled before the cast so the catch can test it. A nil receiver makes the cast give
	/// null and the property read throw, which is reported as indexing ExtParam on a nil value. A
	/// receiver of another type fails the cast, and that exception's message is reported.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExtParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.FileMessage obj = (YIMEngine.FileMessage)o;
			string value = obj.ExtParam;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ExtParam on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FileExtension(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.FileMessage obj = (YIMEngine.FileMessage)o;
			string value = obj.FileExtension;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FileExtension on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FileName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.FileMessage obj = (YIMEngine.FileMessage)o;
			string value = obj.FileName;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FileName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FileSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.FileMessage obj = (YIMEngine.FileMessage)o;
			// FileSize is an int, so it is pushed as a plain Lua integer. set_FileSize reads it
			// back through luaL_checknumber.
			int value = obj.FileSize;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FileSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FileType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.FileMessage obj = (YIMEngine.FileMessage)o;
			YIMEngine.FileType value = obj.FileType;
			// Pushed as a FileType enum userdata that Lua can compare with the
			// YIMEngine.FileType values.
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FileType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ExtParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.FileMessage obj = (YIMEngine.FileMessage)o;
			// If CheckString rejects slot 2, the error is raised before the assignment, so
			// ExtParam keeps its old value.
			string value = ToLua.CheckString(L, 2);
			obj.ExtParam = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ExtParam on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FileExtension(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.FileMessage obj = (YIMEngine.FileMessage)o;
			string value = ToLua.CheckString(L, 2);
			obj.FileExtension = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FileExtension on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FileName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.FileMessage obj = (YIMEngine.FileMessage)o;
			string value = ToLua.CheckString(L, 2);
			obj.FileName = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FileName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FileSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.FileMessage obj = (YIMEngine.FileMessage)o;
			// The cast truncates toward zero, so 1024.7 stores 1024. A non-numeric value makes
			// luaL_checknumber raise an error before FileSize changes.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FileSize = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FileSize on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FileType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.FileMessage obj = (YIMEngine.FileMessage)o;
			// Unlike the other setters, FileType reads its value through CheckObject with the enum
			// type. The value therefore has to be one CheckObject accepts, such as a
			// YIMEngine.FileType field or the result of FileType.IntToEnum. A rejected value
			// raises an error and leaves the property as it was.
			YIMEngine.FileType value = (YIMEngine.FileType)ToLua.CheckObject(L, 2, typeof(YIMEngine.FileType));
			obj.FileType = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FileType on a nil value" : e.Message);
		}
	}
}
