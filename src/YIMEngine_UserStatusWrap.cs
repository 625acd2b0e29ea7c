/*
 * Exposes the two YIMEngine.UserStatus members to Lua as read-only named values, plus IntToEnum to
 * turn a number into the enum.
 */
using System;
using LuaInterface;

public class YIMEngine_UserStatusWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(YIMEngine.UserStatus));
		L.RegVar("STATUS_ONLINE", get_STATUS_ONLINE, null);
		L.RegVar("STATUS_OFFLINE", get_STATUS_OFFLINE, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_STATUS_ONLINE(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.UserStatus.STATUS_ONLINE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_STATUS_OFFLINE(System.IntPtr L)
	{
		ToLua.Push(L, YIMEngine.UserStatus.STATUS_OFFLINE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Truncates the numeric argument toward zero; a non-number becomes 0, and values outside
		// the two members still cast.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		YIMEngine.UserStatus o = (YIMEngine.UserStatus)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
