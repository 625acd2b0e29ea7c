/*
 * Exposes the YIMEngine.ForbidSpeakReason enum to Lua as a table of eight read-only fields, one
 * per member, plus IntToEnum for turning a number into the enum. Field names are the C# member
 * names exactly as declared. Each getter pushes its constant as an enum value rather than a plain
 * number, so comparisons in Lua should be made against these fields or IntToEnum results.
 */
using System;
using LuaInterface;

public class YIMEngine_ForbidSpeakReasonWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar passes null as the setter, so Lua scripts can read these fields but not
		// assign them.
		L.BeginEnum(typeof(YIMEngine.ForbidSpeakReason));
		L.RegVar("Unkown", new LuaCSFunction(get_Unkown), null);
		L.RegVar("AD", new LuaCSFunction(get_AD), null);
		L.RegVar("Insult", new LuaCSFunction(get_Insult), null);
		L.RegVar("Politics", new LuaCSFunction(get_Politics), null);
		L.RegVar("Terrorism", new LuaCSFunction(get_Terrorism), null);
		L.RegVar("Reaction", new LuaCSFunction(get_Reaction), null);
		L.RegVar("Sexy", new LuaCSFunction(get_Sexy), null);
		L.RegVar("Other", new LuaCSFunction(get_Other), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Unkown(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ForbidSpeakReason.Unkown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AD(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ForbidSpeakReason.AD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Insult(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ForbidSpeakReason.Insult);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Politics(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ForbidSpeakReason.Politics);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Terrorism(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ForbidSpeakReason.Terrorism);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reaction(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ForbidSpeakReason.Reaction);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sexy(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ForbidSpeakReason.Sexy);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Other(IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ForbidSpeakReason.Other);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Any number is accepted. Fractions are cut toward zero, and a non-numeric argument reads
		// as 0 through lua_tonumber. A number matching no declared member still becomes a
		// ForbidSpeakReason carrying that raw number, because C# enum casts do not check range.
		int number = (int)LuaDLL.lua_tonumber(L, 1);
		YIMEngine.ForbidSpeakReason value = (YIMEngine.ForbidSpeakReason)number;
		ToLua.Push(L, value);
		return 1;
	}
}
