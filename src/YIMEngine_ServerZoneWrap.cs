/*
 * Publishes the YIMEngine.ServerZone enum to Lua as a table of named, read-only values plus an
 * IntToEnum converter. Register opens the enum with BeginEnum, binds each name to a static getter,
 * and closes it with EndEnum, so every RegVar and RegFunction must stay between those two calls.
 * When Lua reads a field, its getter pushes one enum value onto the Lua stack and returns 1, the
 * number of results handed back.
 */
using System;
using LuaInterface;

public class YIMEngine_ServerZoneWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(YIMEngine.ServerZone));
		// The null setter leaves each name with no write path from Lua.
		L.RegVar("China", get_China, null);
		L.RegVar("Singapore", get_Singapore, null);
		L.RegVar("America", get_America, null);
		L.RegVar("HongKong", get_HongKong, null);
		L.RegVar("Korea", get_Korea, null);
		L.RegVar("Australia", get_Australia, null);
		L.RegVar("Deutschland", get_Deutschland, null);
		L.RegVar("Brazil", get_Brazil, null);
		L.RegVar("India", get_India, null);
		L.RegVar("Japan", get_Japan, null);
		L.RegVar("Ireland", get_Ireland, null);
		L.RegVar("ServerZone_Unknow", get_ServerZone_Unknow, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	/// <summary>
	/// Static and tagged with MonoPInvokeCallback so native Lua code can call it under
	/// ahead-of-time compilation; every other callback here follows the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_China(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.China);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Singapore(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.Singapore);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_America(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.America);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HongKong(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.HongKong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Korea(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.Korea);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Australia(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.Australia);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Deutschland(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.Deutschland);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Brazil(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.Brazil);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_India(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.India);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Japan(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.Japan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Ireland(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.Ireland);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerZone_Unknow(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.ServerZone.ServerZone_Unknow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the cast truncates toward zero, so 3.9
		// becomes 3; a non-numeric argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// Casting an int to an enum accepts any value, including ones with no named member, and
		// the result is pushed as is.
		YIMEngine.ServerZone o = (YIMEngine.ServerZone)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
