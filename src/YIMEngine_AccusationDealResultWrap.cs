/// <summary>
/// Exposes the YIMEngine.AccusationDealResult enum to Lua as a read-only table. Each member has a
/// getter that pushes its enum value, and IntToEnum turns a plain Lua number into the enum.
/// </summary>
public class YIMEngine_AccusationDealResultWrap
{
	public YIMEngine_AccusationDealResultWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(YIMEngine.AccusationDealResult));
		// Passing null as the setter makes each member read-only from Lua.
		L.RegVar("ACCUSATIONRESULT_IGNORE", new LuaInterface.LuaCSFunction(YIMEngine_AccusationDealResultWrap.get_ACCUSATIONRESULT_IGNORE), null);
		L.RegVar("ACCUSATIONRESULT_WARNING", new LuaInterface.LuaCSFunction(YIMEngine_AccusationDealResultWrap.get_ACCUSATIONRESULT_WARNING), null);
		L.RegVar("ACCUSATIONRESULT_FROBIDDEN_SPEAK", new LuaInterface.LuaCSFunction(YIMEngine_AccusationDealResultWrap.get_ACCUSATIONRESULT_FROBIDDEN_SPEAK), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(YIMEngine_AccusationDealResultWrap.IntToEnum));
		L.EndEnum();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ACCUSATIONRESULT_IGNORE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.AccusationDealResult.ACCUSATIONRESULT_IGNORE);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ACCUSATIONRESULT_WARNING(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.AccusationDealResult.ACCUSATIONRESULT_WARNING);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ACCUSATIONRESULT_FROBIDDEN_SPEAK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.AccusationDealResult.ACCUSATIONRESULT_FROBIDDEN_SPEAK);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number instead of raising, and the cast truncates, so
		// 1.9 becomes 1. The enum cast does no range check, so 7 becomes an AccusationDealResult
		// with value 7 even if no member has that value.
		int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		YIMEngine.AccusationDealResult o = (YIMEngine.AccusationDealResult)arg;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
