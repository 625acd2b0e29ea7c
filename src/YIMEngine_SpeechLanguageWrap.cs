/*
 * Publishes the YIMEngine.SpeechLanguage enum to Lua as named read-only values registered between
 * BeginEnum and EndEnum, plus IntToEnum for turning a number back into the enum.
 */
using System;
using LuaInterface;

public class YIMEngine_SpeechLanguageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(YIMEngine.SpeechLanguage));
		// Each name maps to a getter that pushes that single member, and the null setter means
		// assignment from Lua is not bound.
		L.RegVar("SPEECHLANG_MANDARIN", get_SPEECHLANG_MANDARIN, null);
		L.RegVar("SPEECHLANG_YUEYU", get_SPEECHLANG_YUEYU, null);
		L.RegVar("SPEECHLANG_SICHUAN", get_SPEECHLANG_SICHUAN, null);
		L.RegVar("SPEECHLANG_HENAN", get_SPEECHLANG_HENAN, null);
		L.RegVar("SPEECHLANG_ENGLISH", get_SPEECHLANG_ENGLISH, null);
		L.RegVar("SPEECHLANG_TRADITIONAL", get_SPEECHLANG_TRADITIONAL, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SPEECHLANG_MANDARIN(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.SpeechLanguage.SPEECHLANG_MANDARIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SPEECHLANG_YUEYU(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.SpeechLanguage.SPEECHLANG_YUEYU);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SPEECHLANG_SICHUAN(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.SpeechLanguage.SPEECHLANG_SICHUAN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SPEECHLANG_HENAN(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.SpeechLanguage.SPEECHLANG_HENAN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SPEECHLANG_ENGLISH(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.SpeechLanguage.SPEECHLANG_ENGLISH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SPEECHLANG_TRADITIONAL(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.SpeechLanguage.SPEECHLANG_TRADITIONAL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// A fractional argument is truncated toward zero, so 1.5 yields member value 1; a
		// non-number yields 0 because lua_tonumber returns 0 for it.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		YIMEngine.SpeechLanguage o = (YIMEngine.SpeechLanguage)arg0;
		ToLua.Push(L, o);
		// Returns 1 so Lua receives exactly the one pushed value.
		return 1;
	}
}
