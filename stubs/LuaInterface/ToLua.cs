// Replacement for the ToLua runtime (not available here): moving values between C# and Lua, and the
// argument checks of the generated wraps. A failed check throws; the wrap's catch turns it into a
// Lua error.
using System;
using System.Collections;
using System.Globalization;
using KeraLua;

namespace LuaInterface
{
    public static class ToLua
    {
        /// <summary>Strings, numbers and booleans as Lua values, null as nil, every other object as its userdata.</summary>
        public static void Push(IntPtr L, object o)
        {
            Lua lua = Lua.FromIntPtr(L);
            switch (o)
            {
                case null: lua.PushNil(); break;
                case string s: lua.PushString(s); break;
                case bool b: lua.PushBoolean(b); break;
                case LuaFunction f: f.Push(L); break;
                case Enum e: LuaState.Get(L).PushObject(o); break;
                case ulong u: lua.PushInteger(unchecked((long)u)); break;
                case IConvertible c when c.GetTypeCode() >= TypeCode.SByte && c.GetTypeCode() <= TypeCode.UInt32:
                    lua.PushInteger(c.ToInt64(CultureInfo.InvariantCulture));
                    break;
                case IConvertible c when c.GetTypeCode() >= TypeCode.Single && c.GetTypeCode() <= TypeCode.Decimal:
                    lua.PushNumber(c.ToDouble(CultureInfo.InvariantCulture));
                    break;
                default: LuaState.Get(L).PushObject(o); break;
            }
        }

        public static void PushObject(IntPtr L, object o)
        {
            if (o == null) { Lua.FromIntPtr(L).PushNil(); } else { LuaState.Get(L).PushObject(o); }
        }

        /// <summary>The C# value of a Lua value: numbers as double, a function as LuaFunction, a table as null.</summary>
        public static object ToObject(IntPtr L, int index)
        {
            Lua lua = Lua.FromIntPtr(L);
            switch (lua.Type(index))
            {
                case LuaType.Boolean: return lua.ToBoolean(index);
                case LuaType.Number: return lua.ToNumber(index);
                case LuaType.String: return lua.ToString(index, false);
                case LuaType.Function: return ToLuaFunction(L, index);
                case LuaType.UserData: return LuaState.Get(L).ToObject(index);
                default: return null;
            }
        }

        /// <summary>nil gives null; otherwise the value must be a userdata of the type (a table is refused).</summary>
        public static object CheckObject(IntPtr L, int index, Type type)
        {
            Lua lua = Lua.FromIntPtr(L);
            if (lua.IsNil(index)) { return null; }
            object o = LuaState.Get(L).ToObject(index);
            if (o == null || !type.IsInstanceOfType(o)) { throw LuaDLL.ArgError(L, index, TypeName(type)); }
            return o;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int top = Lua.FromIntPtr(L).GetTop();
            if (top != count) { throw new LuaException(string.Format("no overload for method takes '{0}' arguments", top)); }
        }

        /// <summary>A string or a number; nil and everything else fail.</summary>
        public static string CheckString(IntPtr L, int index)
        {
            Lua lua = Lua.FromIntPtr(L);
            if (!lua.IsStringOrNumber(index)) { throw LuaDLL.ArgError(L, index, "string"); }
            return lua.ToString(index, false);
        }

        public static string ToString(IntPtr L, int index)
        {
            Lua lua = Lua.FromIntPtr(L);
            return lua.IsStringOrNumber(index) ? lua.ToString(index, false) : null;
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int index)
        {
            if (Lua.FromIntPtr(L).Type(index) != LuaType.Function) { throw LuaDLL.ArgError(L, index, "function"); }
            return ToLuaFunction(L, index);
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int index)
        {
            Lua lua = Lua.FromIntPtr(L);
            if (lua.Type(index) != LuaType.Function) { return null; }
            lua.PushCopy(index);
            return new LuaFunction(LuaState.Get(L), lua.Ref(LuaRegistry.Index));
        }

        /// <summary>A Lua array of numbers (read from 1), or a userdata T[].</summary>
        public static T[] CheckNumberArray<T>(IntPtr L, int index)
        {
            Lua lua = Lua.FromIntPtr(L);
            if (lua.Type(index) == LuaType.UserData && LuaState.Get(L).ToObject(index) is T[] array) { return array; }
            if (lua.Type(index) != LuaType.Table) { throw LuaDLL.ArgError(L, index, typeof(T).Name + "[]"); }
            T[] ret = new T[lua.RawLen(index)];
            for (int i = 0; i < ret.Length; i++)
            {
                lua.RawGetInteger(index, i + 1);
                if (!lua.IsNumber(-1)) { lua.Pop(1); throw new LuaException("bad argument #" + index + " (number expected in array)"); }
                ret[i] = (T)Convert.ChangeType(lua.IsInteger(-1) ? (object)lua.ToInteger(-1) : lua.ToNumber(-1), typeof(T), CultureInfo.InvariantCulture);
                lua.Pop(1);
            }
            return ret;
        }

        /// <summary>The bytes of a Lua string, taken as they are.</summary>
        public static byte[] CheckByteBuffer(IntPtr L, int index)
        {
            Lua lua = Lua.FromIntPtr(L);
            if (lua.Type(index) != LuaType.String) { throw LuaDLL.ArgError(L, index, "string"); }
            return lua.ToBuffer(index, false);
        }

        /// <summary>A type's name as C# writes it, List&lt;String&gt; for a generic one.</summary>
        static string TypeName(Type t)
        {
            if (!t.IsGenericType) { return t.FullName; }
            return t.Name.Substring(0, t.Name.IndexOf('`')) + "<" + string.Join(",", Array.ConvertAll(t.GetGenericArguments(), TypeName)) + ">";
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
            return 1;
        }

        /// <summary>Reads arrays and lists that C# hands to Lua: by index from 0, and Length or Count.</summary>
        internal static int IndexList(IntPtr L)
        {
            Lua lua = Lua.FromIntPtr(L);
            IList list = LuaState.Get(L).ToObject(1) as IList;
            if (list == null) { lua.PushNil(); }
            else if (lua.IsInteger(2)) { Push(L, list[(int)lua.ToInteger(2)]); }
            else if (lua.ToString(2, false) == (list is Array ? "Length" : "Count")) { lua.PushInteger(list.Count); }
            else { lua.PushNil(); }
            return 1;
        }
    }

    public static class TypeChecker
    {
        /// <summary>Whether the values from index on have the given types, as ToLua's overload picking checks them.</summary>
        public static bool CheckTypes(IntPtr L, int index, params Type[] types)
        {
            Lua lua = Lua.FromIntPtr(L);
            for (int i = 0; i < types.Length; i++)
            {
                int pos = index + i;
                Type t = types[i];
                bool ok;
                if (t == typeof(string)) { ok = lua.IsNil(pos) || lua.Type(pos) == LuaType.String; }
                else if (t.IsPrimitive && t != typeof(bool)) { ok = lua.Type(pos) == LuaType.Number; }
                else if (t == typeof(bool)) { ok = lua.IsBoolean(pos); }
                else { ok = lua.IsNil(pos) || t.IsInstanceOfType(LuaState.Get(L).ToObject(pos)); }
                if (!ok) { return false; }
            }
            return true;
        }
    }
}
