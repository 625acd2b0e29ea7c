/*
 * Exposes the YIMEngine.FileType enum to Lua as a table with one read-only field per member, plus
 * an IntToEnum converter. Each field getter pushes its constant as an enum value. IntToEnum turns
 * a Lua number into the same kind of value, which is the form FileMessage's FileType setter reads.
 */
using System;
using LuaInterface;

public class YIMEngine_FileTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(YIMEngine.FileType));
		// Passing null as the setter makes each field read-only from Lua.
		L.RegVar("FileType_Other", new LuaCSFunction(get_FileType_Other), null);
		L.RegVar("FileType_Audio", new LuaCSFunction(get_FileType_Audio), null);
		L.RegVar("FileType_Image", new LuaCSFunction(get_FileType_Image), null);
		L.RegVar("FileType_Video", new LuaCSFunction(get_FileType_Video), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FileType_Other(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.FileType.FileType_Other);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FileType_Audio(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.FileType.FileType_Audio);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FileType_Image(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.FileType.FileType_Image);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FileType_Video(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.FileType.FileType_Video);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, and the cast truncates fractions, so
		// IntToEnum(2.9) gives the value for 2. C# enum casts do not check range, so a number with
		// no named member still yields a FileType holding that number.
		int number = (int)LuaDLL.lua_tonumber(L, 1);
		YIMEngine.FileType value = (YIMEngine.FileType)number;
		ToLua.Push(L, value);
		return 1;
	}
}
