/*
 * Exposes the YIMEngine.ReconnectResult enum to Lua as three read-only members plus an IntToEnum
 * conversion. Register must run on the LuaState before Lua code can read these members. Each
 * getter pushes one enum value and returns 1, the count of values left on the Lua stack.
 */
using System;
using LuaInterface;

public class YIMEngine_ReconnectResultWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(YIMEngine.ReconnectResult));
		L.RegVar("RECONNECTRESULT_SUCCESS", get_RECONNECTRESULT_SUCCESS, null);
		L.RegVar("RECONNECTRESULT_FAIL_AGAIN", get_RECONNECTRESULT_FAIL_AGAIN, null);
		L.RegVar("RECONNECTRESULT_FAIL", get_RECONNECTRESULT_FAIL, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RECONNECTRESULT_SUCCESS(IntPtr L)
	{
		ToLua.Push(L,	YIMEngine.ReconnectResult.RECONNECTRESULT_SUCCESS);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RECONNECTRESULT_FAIL_AGAIN(IntPtr L)
	{
		ToLua.Push(L,	YIMEngine.ReconnectResult.RECONNECTRESULT_FAIL_AGAIN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RECONNECTRESULT_FAIL(IntPtr L)
	{
		ToLua.Push(L,	YIMEngine.ReconnectResult.RECONNECTRESULT_FAIL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the int cast drops any fraction, so 2.7
		// becomes 2. The cast to the enum type does not check that the integer matches one of the
		// three registered members.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		YIMEngine.ReconnectResult o = (YIMEngine.ReconnectResult)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
