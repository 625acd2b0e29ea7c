/// <summary>
/// Exposes YIMEngine.ChatType to Lua as a read-only enum table of its members, plus IntToEnum for
/// converting numbers.
/// </summary>
public class YIMEngine_ChatTypeWrap
{
	public YIMEngine_ChatTypeWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(YIMEngine.ChatType));
		// The Lua key is the member name exactly as spelled in the enum, so scripts must use
		// Unknow.
		L.RegVar("Unknow", new LuaInterface.LuaCSFunction(YIMEngine_ChatTypeWrap.get_Unknow), null);
		L.RegVar("PrivateChat", new LuaInterface.LuaCSFunction(YIMEngine_ChatTypeWrap.get_PrivateChat), null);
		L.RegVar("RoomChat", new LuaInterface.LuaCSFunction(YIMEngine_ChatTypeWrap.get_RoomChat), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(YIMEngine_ChatTypeWrap.IntToEnum));
		L.EndEnum();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Unknow(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.ChatType.Unknow);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PrivateChat(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.ChatType.PrivateChat);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RoomChat(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.ChatType.RoomChat);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// Converts with no validation: a non-number reads as 0, fractions truncate, and the enum
		// cast accepts any int, for example 9.
		int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		YIMEngine.ChatType o = (YIMEngine.ChatType)arg;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
