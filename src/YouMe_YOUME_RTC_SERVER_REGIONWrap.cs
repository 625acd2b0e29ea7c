/// <summary>
/// Exposes the YOUME_RTC_SERVER_REGION enum to Lua as a set of named, read-only members and adds a
/// number-to-enum conversion. Register lists every member between BeginEnum and EndEnum, pairing
/// each name with a getter that pushes the matching constant. IntToEnum runs the other way: it
/// turns a plain Lua number into this enum type so the result can be passed where the enum is
/// expected.
/// </summary>
public class YouMe_YOUME_RTC_SERVER_REGIONWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered before EndEnum belongs to this enum's Lua table, so BeginEnum must
		// come first.
		L.BeginEnum(typeof(YouMe.YOUME_RTC_SERVER_REGION));
		// The null setter means no write handler is registered, so scripts can read these names
		// but not assign them.
		L.RegVar("RTC_CN_SERVER", get_RTC_CN_SERVER, null);
		L.RegVar("RTC_HK_SERVER", get_RTC_HK_SERVER, null);
		L.RegVar("RTC_US_SERVER", get_RTC_US_SERVER, null);
		L.RegVar("RTC_SG_SERVER", get_RTC_SG_SERVER, null);
		L.RegVar("RTC_KR_SERVER", get_RTC_KR_SERVER, null);
		L.RegVar("RTC_AU_SERVER", get_RTC_AU_SERVER, null);
		L.RegVar("RTC_DE_SERVER", get_RTC_DE_SERVER, null);
		L.RegVar("RTC_BR_SERVER", get_RTC_BR_SERVER, null);
		L.RegVar("RTC_IN_SERVER", get_RTC_IN_SERVER, null);
		L.RegVar("RTC_JP_SERVER", get_RTC_JP_SERVER, null);
		L.RegVar("RTC_IE_SERVER", get_RTC_IE_SERVER, null);
		L.RegVar("RTC_USW_SERVER", get_RTC_USW_SERVER, null);
		L.RegVar("RTC_USM_SERVER", get_RTC_USM_SERVER, null);
		L.RegVar("RTC_CA_SERVER", get_RTC_CA_SERVER, null);
		L.RegVar("RTC_LON_SERVER", get_RTC_LON_SERVER, null);
		L.RegVar("RTC_FRA_SERVER", get_RTC_FRA_SERVER, null);
		L.RegVar("RTC_DXB_SERVER", get_RTC_DXB_SERVER, null);
		L.RegVar("RTC_EXT_SERVER", get_RTC_EXT_SERVER, null);
		L.RegVar("RTC_DEFAULT_SERVER", get_RTC_DEFAULT_SERVER, null);
		// IntToEnum gives Lua a way to turn a raw number, such as a stored setting, into a value
		// of this enum type.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_CN_SERVER(System.IntPtr L)
	{
		// Each getter ignores the stack contents, pushes exactly one constant and returns 1 to
		// match.
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_CN_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_HK_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_HK_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_US_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_US_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_SG_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_SG_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_KR_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_KR_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_AU_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_AU_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_DE_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_DE_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_BR_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_BR_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_IN_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_IN_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_JP_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_JP_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_IE_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_IE_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_USW_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_USW_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_USM_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_USM_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_CA_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_CA_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_LON_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_LON_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_FRA_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_FRA_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_DXB_SERVER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_DXB_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_EXT_SERVER(System.IntPtr L)
	{
		// This getter follows the same pattern as the others, and the name maps directly to the
		// enum constant of the same name.
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_EXT_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RTC_DEFAULT_SERVER(System.IntPtr L)
	{
		// This member is exposed like the rest, so Lua code can select it by name rather than by
		// its number.
		LuaInterface.ToLua.Push(L, YouMe.YOUME_RTC_SERVER_REGION.RTC_DEFAULT_SERVER);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber does not raise an error; it returns 0 when argument 1 is not a number or
		// numeric string, so IntToEnum("abc") yields the enum value 0. The int cast truncates, so
		// 3.7 becomes 3.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast accepts any int, so 999 passes through as a value that may match no named
		// member; the number is not checked against the members.
		YouMe.YOUME_RTC_SERVER_REGION o = (YouMe.YOUME_RTC_SERVER_REGION)arg0;
		// One result is pushed: the converted enum value.
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
