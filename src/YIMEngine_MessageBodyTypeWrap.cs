/*
 * Exposes the MessageBodyType enum to Lua scripts as a read-only table. Register opens an enum
 * scope, binds one getter per member plus an IntToEnum converter, then closes the scope. Each
 * getter is a native callback that pushes its fixed value onto the Lua stack.
 */
using System;
using LuaInterface;

public class YIMEngine_MessageBodyTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegVar and RegFunction call must sit between BeginEnum and EndEnum so that it
		// attaches to this enum's table.
		L.BeginEnum(typeof(YIMEngine.MessageBodyType));
		// The string keys are the names Lua code uses, and passing null as the setter makes each
		// one read-only from Lua.
		L.RegVar("Unknow", get_Unknow, null);
		L.RegVar("TXT", get_TXT, null);
		L.RegVar("CustomMesssage", get_CustomMesssage, null);
		L.RegVar("Emoji", get_Emoji, null);
		L.RegVar("Image", get_Image, null);
		L.RegVar("Voice", get_Voice, null);
		L.RegVar("Video", get_Video, null);
		L.RegVar("File", get_File, null);
		L.RegVar("Gift", get_Gift, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Unknow(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.MessageBodyType.Unknow);
		// Returning 1 tells Lua that one value, the pushed enum, is the result.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TXT(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.MessageBodyType.TXT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CustomMesssage(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.MessageBodyType.CustomMesssage);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Emoji(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.MessageBodyType.Emoji);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Image(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.MessageBodyType.Image);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Voice(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.MessageBodyType.Voice);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Video(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.MessageBodyType.Video);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_File(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.MessageBodyType.File);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Gift(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.MessageBodyType.Gift);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first Lua argument is read as a double and truncated toward zero by the cast, so 2.7
		// becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast accepts any int, including one that matches no named member, and keeps its
		// numeric value.
		YIMEngine.MessageBodyType o = (YIMEngine.MessageBodyType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
