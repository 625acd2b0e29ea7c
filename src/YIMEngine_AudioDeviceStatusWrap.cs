/// <summary>
/// Exposes YIMEngine.AudioDeviceStatus to Lua as a read-only enum table. It has one getter per
/// status member and an IntToEnum function that converts a Lua number into the enum.
/// </summary>
public class YIMEngine_AudioDeviceStatusWrap
{
	public YIMEngine_AudioDeviceStatusWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket the registration, so each member and IntToEnum registered
		// in between belongs to this enum's table.
		L.BeginEnum(typeof(YIMEngine.AudioDeviceStatus));
		L.RegVar("STATUS_AVAILABLE", new LuaInterface.LuaCSFunction(YIMEngine_AudioDeviceStatusWrap.get_STATUS_AVAILABLE), null);
		// Like every member here, this is registered with a getter and a null setter, so Lua can
		// read the value but not assign it.
		L.RegVar("STATUS_NO_AUTHORITY", new LuaInterface.LuaCSFunction(YIMEngine_AudioDeviceStatusWrap.get_STATUS_NO_AUTHORITY), null);
		L.RegVar("STATUS_MUTE", new LuaInterface.LuaCSFunction(YIMEngine_AudioDeviceStatusWrap.get_STATUS_MUTE), null);
		L.RegVar("STATUS_UNAVAILABLE", new LuaInterface.LuaCSFunction(YIMEngine_AudioDeviceStatusWrap.get_STATUS_UNAVAILABLE), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(YIMEngine_AudioDeviceStatusWrap.IntToEnum));
		L.EndEnum();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_STATUS_AVAILABLE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.AudioDeviceStatus.STATUS_AVAILABLE);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_STATUS_NO_AUTHORITY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.AudioDeviceStatus.STATUS_NO_AUTHORITY);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_STATUS_MUTE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.AudioDeviceStatus.STATUS_MUTE);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_STATUS_UNAVAILABLE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.AudioDeviceStatus.STATUS_UNAVAILABLE);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast truncates fractions, so 2.5 becomes
		// 2. Values outside the declared members are cast without any check, so -1 produces an
		// AudioDeviceStatus with value -1.
		int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		YIMEngine.AudioDeviceStatus o = (YIMEngine.AudioDeviceStatus)arg;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
