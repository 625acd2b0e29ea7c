/// <summary>
/// Exposes the DistrictLevel enum to Lua, the level that IMAPI.GetNearbyObjects takes.
/// </summary>
public class YIMEngine_DistrictLevelWrap
{
	/// <summary>
	/// Builds the Lua table for DistrictLevel: six constants and IntToEnum. Each constant has a
	/// getter and a null setter, so Lua cannot assign it. BeginEnum and EndEnum must bracket the
	/// registrations.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(YIMEngine.DistrictLevel));
		L.RegVar("DISTRICT_UNKNOW", new LuaInterface.LuaCSFunction(YIMEngine_DistrictLevelWrap.get_DISTRICT_UNKNOW), null);
		L.RegVar("DISTRICT_COUNTRY", new LuaInterface.LuaCSFunction(YIMEngine_DistrictLevelWrap.get_DISTRICT_COUNTRY), null);
		L.RegVar("DISTRICT_PROVINCE", new LuaInterface.LuaCSFunction(YIMEngine_DistrictLevelWrap.get_DISTRICT_PROVINCE), null);
		L.RegVar("DISTRICT_CITY", new LuaInterface.LuaCSFunction(YIMEngine_DistrictLevelWrap.get_DISTRICT_CITY), null);
		L.RegVar("DISTRICT_COUNTY", new LuaInterface.LuaCSFunction(YIMEngine_DistrictLevelWrap.get_DISTRICT_COUNTY), null);
		L.RegVar("DISTRICT_STREET", new LuaInterface.LuaCSFunction(YIMEngine_DistrictLevelWrap.get_DISTRICT_STREET), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(YIMEngine_DistrictLevelWrap.IntToEnum));
		L.EndEnum();
	}
	/// <summary>
	/// Native Lua code calls these callbacks through a LuaCSFunction pointer. Each getter pushes
	/// one enum value and returns 1, the number of results it leaves for Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DISTRICT_UNKNOW(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.DistrictLevel.DISTRICT_UNKNOW);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DISTRICT_COUNTRY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.DistrictLevel.DISTRICT_COUNTRY);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DISTRICT_PROVINCE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.DistrictLevel.DISTRICT_PROVINCE);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DISTRICT_CITY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.DistrictLevel.DISTRICT_CITY);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DISTRICT_COUNTY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.DistrictLevel.DISTRICT_COUNTY);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DISTRICT_STREET(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.DistrictLevel.DISTRICT_STREET);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// Reads argument 1 as a number and truncates it toward zero, so 2.9 gives 2.
		int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast checks no range: 2 gives the member whose value is 2, and 99 still comes back
		// as a DistrictLevel even though no named member has that value.
		YIMEngine.DistrictLevel o = (YIMEngine.DistrictLevel)arg;
		// Pushed the same way the getters push, so Lua gets a DistrictLevel rather than the plain
		// number.
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
