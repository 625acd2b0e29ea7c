// Replacement for the ToLua runtime (not available here), handing on to KeraLua's Lua 5.4. No function
// here raises a Lua error: a check throws a C# exception, and toluaL_exception/luaL_throw only signal
// an error that LuaState's trampoline raises in Lua once the C# function has returned.
using System;
using KeraLua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public static class LuaDLL
    {
        /// <summary>The error that the running C# function signalled, raised by the trampoline.</summary>
        [ThreadStatic] internal static string pendingError;

        internal static Lua Get(IntPtr L)
        {
            return Lua.FromIntPtr(L);
        }

        public static int lua_gettop(IntPtr L)
        {
            return Get(L).GetTop();
        }

        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)(int)Get(L).Type(index);
        }

        /// <summary>A number or numeric string converts; anything else gives 0.</summary>
        public static double lua_tonumber(IntPtr L, int index)
        {
            return Get(L).ToNumber(index);
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            Get(L).PushInteger(n);
        }

        public static void lua_pushnumber(IntPtr L, double n)
        {
            Get(L).PushNumber(n);
        }

        /// <summary>A null string is pushed as nil.</summary>
        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) { Get(L).PushNil(); } else { Get(L).PushString(s); }
        }

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            Get(L).PushBoolean(b);
        }

        public static double luaL_checknumber(IntPtr L, int index)
        {
            if (!Get(L).IsNumber(index)) { throw ArgError(L, index, "number"); }
            return Get(L).ToNumber(index);
        }

        public static bool luaL_checkboolean(IntPtr L, int index)
        {
            if (!Get(L).IsBoolean(index)) { throw ArgError(L, index, "boolean"); }
            return Get(L).ToBoolean(index);
        }

        public static int luaL_throw(IntPtr L, string message)
        {
            pendingError = message;
            return 0;
        }

        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            pendingError = msg ?? e.Message;
            return 0;
        }

        /// <summary>Lua 5.4 integers are 64-bit, so the 64-bit values travel as Lua integers.</summary>
        public static ulong tolua_checkuint64(IntPtr L, int index)
        {
            return unchecked((ulong)tolua_checkint64(L, index));
        }

        public static void tolua_pushuint64(IntPtr L, ulong n)
        {
            Get(L).PushInteger(unchecked((long)n));
        }

        public static long tolua_checkint64(IntPtr L, int index)
        {
            Lua lua = Get(L);
            if (lua.IsInteger(index)) { return lua.ToInteger(index); }
            return (long)luaL_checknumber(L, index);
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            Get(L).PushInteger(n);
        }

        internal static LuaException ArgError(IntPtr L, int index, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", index, expected, Get(L).TypeName(index)));
        }
    }
}
