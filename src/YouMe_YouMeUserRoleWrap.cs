/// <summary>
/// Exposes the YouMe.YouMeUserRole enum to Lua scripts through ToLua bindings. Register builds a
/// Lua enum table whose fields are read-only getters, each pushing one role value. It also adds
/// IntToEnum, which turns a Lua number into a role. The getters and IntToEnum are native callbacks
/// that the Lua runtime invokes with its state pointer.
/// </summary>
public class YouMe_YouMeUserRoleWrap {
	public YouMe_YouMeUserRoleWrap() {
	}
	/// <summary>
	/// Must run on the LuaState before Lua code reads these fields. Every registration sits between
	/// BeginEnum and EndEnum so that all of them land in the same enum table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(YouMe.YouMeUserRole));
		// Passing null as the setter gives each field a getter only, so Lua can read the role
		// values but has no setter to assign them.
		L.RegVar("YOUME_USER_NONE", new LuaInterface.LuaCSFunction(get_YOUME_USER_NONE), null);
		L.RegVar("YOUME_USER_TALKER_FREE", new LuaInterface.LuaCSFunction(get_YOUME_USER_TALKER_FREE), null);
		L.RegVar("YOUME_USER_TALKER_ON_DEMAND", new LuaInterface.LuaCSFunction(get_YOUME_USER_TALKER_ON_DEMAND), null);
		L.RegVar("YOUME_USER_LISTENER", new LuaInterface.LuaCSFunction(get_YOUME_USER_LISTENER), null);
		L.RegVar("YOUME_USER_COMMANDER", new LuaInterface.LuaCSFunction(get_YOUME_USER_COMMANDER), null);
		L.RegVar("YOUME_USER_HOST", new LuaInterface.LuaCSFunction(get_YOUME_USER_HOST), null);
		L.RegVar("YOUME_USER_GUSET", new LuaInterface.LuaCSFunction(get_YOUME_USER_GUSET), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.EndEnum();
	}
	/// <summary>
	/// Lets this static method be handed to native Lua code and called back from it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_YOUME_USER_NONE(System.IntPtr L) {
		// Casting to System.Enum pushes the role as an enum value. Returning 1 tells Lua that one
		// result was left on the stack.
		LuaInterface.ToLua.Push(L, (System.Enum)YouMe.YouMeUserRole.YOUME_USER_NONE);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_YOUME_USER_TALKER_FREE(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, (System.Enum)YouMe.YouMeUserRole.YOUME_USER_TALKER_FREE);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_YOUME_USER_TALKER_ON_DEMAND(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, (System.Enum)YouMe.YouMeUserRole.YOUME_USER_TALKER_ON_DEMAND);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_YOUME_USER_LISTENER(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, (System.Enum)YouMe.YouMeUserRole.YOUME_USER_LISTENER);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_YOUME_USER_COMMANDER(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, (System.Enum)YouMe.YouMeUserRole.YOUME_USER_COMMANDER);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_YOUME_USER_HOST(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, (System.Enum)YouMe.YouMeUserRole.YOUME_USER_HOST);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_YOUME_USER_GUSET(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, (System.Enum)YouMe.YouMeUserRole.YOUME_USER_GUSET);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L) {
		// Reads argument 1 as a Lua number and truncates it toward zero before the cast, so 2.9
		// becomes 2.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		YouMe.YouMeUserRole o = (YouMe.YouMeUserRole)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
