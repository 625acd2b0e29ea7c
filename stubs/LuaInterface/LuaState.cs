// Replacement for the ToLua runtime (not available here), handing on to KeraLua's Lua 5.4: the state,
// class and enum registration as the generated wraps call it, and the C# objects that Lua holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // Each C# function sits in a Lua closure that raises the error its C# part signalled; class
        // tables hold functions, '.get'/'.set' hold field accessors, '.base' names the base class.
        const string Bootstrap = @"
local classes, cache, item = ...
local function chk(ok, ...) if not ok then error((...), 2) end return ... end
local function wrap(f) return function(...) return chk(f(...)) end end
item = wrap(item)
local function find(cls, k)
  repeat
    local v = rawget(cls, k)
    if v ~= nil then return v end
    v = rawget(cls, '.get')[k]
    if v then return nil, v end
    cls = classes[rawget(cls, '.base')]
  until not cls
end
local function setter(cls, k)
  repeat
    local s = rawget(cls, '.set')[k]
    if s then return s end
    cls = classes[rawget(cls, '.base')]
  until not cls
end
local function index(self, k)
  local v, g = find(getmetatable(self), k)
  if g then return g(self) end
  if v == nil then return item(self, k) end
  return v
end
local function newindex(self, k, v)
  local s = setter(getmetatable(self), k)
  if not s then error('field or property ' .. tostring(k) .. ' does not exist', 2) end
  s(self, v)
end
local static = {
  __index = function(t, k) local v, g = find(t, k) if g then return g(t) end return v end,
  __newindex = function(t, k, v) local s = setter(t, k) if s then s(t, v) else rawset(t, k, v) end end,
}
local function newclass(name, base, gc, tostr)
  local cls = {['.get'] = {}, ['.set'] = {}, ['.base'] = base, __index = index, __newindex = newindex, __gc = gc, __tostring = tostr}
  classes[name] = cls
  return setmetatable(cls, static)
end
local function find_function(name)
  local v = _G
  for part in string.gmatch(name, '[^%.]+') do
    if type(v) ~= 'table' then return nil end
    v = v[part]
  end
  if type(v) == 'function' then return v end
end
return wrap, newclass, find_function
";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly KeraLua.LuaFunction trampoline = Trampoline;
        static readonly LuaCSFunction collect = Collect;
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> functionIds = new Dictionary<LuaCSFunction, int>();

        internal readonly Lua lua;
        readonly Dictionary<Type, int> metatables = new Dictionary<Type, int>();
        readonly List<object> objects = new List<object>();
        readonly List<int> generations = new List<int>();
        readonly Stack<int> free = new Stack<int>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(new Identity());
        readonly int cacheRef, wrapRef, newClassRef, findRef;

        public LuaState()
        {
            lua = new Lua { Encoding = System.Text.Encoding.UTF8 };
            states[lua.Handle] = this;
            lua.NewTable();
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            lua.PushCopy(-1);
            cacheRef = lua.Ref(LuaRegistry.Index);
            PushCFunction(ToLua.IndexList);
            if (lua.LoadString(Bootstrap, "tolua") != LuaStatus.OK) { throw new LuaException(lua.ToString(-1, false)); }
            lua.Rotate(-4, 1);
            lua.Call(3, 3);
            findRef = lua.Ref(LuaRegistry.Index);
            newClassRef = lua.Ref(LuaRegistry.Index);
            wrapRef = lua.Ref(LuaRegistry.Index);
        }

        internal static LuaState Get(IntPtr L)
        {
            return states[Lua.FromIntPtr(L).MainThread.Handle];
        }

        /// <summary>Makes (or reuses) the module table named in the current table; null is the global table.</summary>
        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
                return;
            }
            lua.PushString(name);
            lua.RawGet(-2);
            if (lua.Type(-1) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                lua.PushString(name);
                lua.PushCopy(-2);
                lua.RawSet(-4);
            }
        }

        public void EndModule()
        {
            lua.Pop(1);
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            NewClass(t, baseType);
            lua.PushString(name ?? t.Name);
            lua.PushCopy(-2);
            lua.RawSet(-4);
        }

        /// <summary>Pushes a new class table for the type and keeps it as the type's metatable.</summary>
        void NewClass(Type t, Type baseType)
        {
            lua.RawGetInteger(LuaRegistry.Index, newClassRef);
            lua.PushString(t.FullName);
            lua.PushString(baseType == null ? null : baseType.FullName);
            PushCFunction(collect);
            Wrap(ToLua.op_ToString);
            lua.Call(4, 1);
            lua.PushCopy(-1);
            metatables[t] = lua.Ref(LuaRegistry.Index);
        }

        public void EndClass()
        {
            lua.Pop(1);
        }

        public void BeginEnum(Type t)
        {
            BeginClass(t, null);
        }

        public void EndEnum()
        {
            EndClass();
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            lua.PushString(name);
            Wrap(func);
            lua.RawSet(-3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            lua.GetField(-1, ".get");
            Wrap(get);
            lua.SetField(-2, name);
            lua.Pop(1);
            if (set == null) { return; }
            lua.GetField(-1, ".set");
            Wrap(set);
            lua.SetField(-2, name);
            lua.Pop(1);
        }

        /// <summary>
        /// Loads the path exactly as given through LoadFile, unlike ToLua, whose DoFile looks the
        /// name up through its own search paths.
        /// </summary>
        public void DoFile(string fileName)
        {
            Run(lua.LoadFile(fileName), 0);
        }

        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            return Run(lua.LoadString(chunk, chunkName), LuaMultRet);
        }

        /// <summary>The function at a dotted global path ("UIHelper.KeyDown"), or null.</summary>
        public LuaInterface.LuaFunction GetFunction(string name)
        {
            lua.RawGetInteger(LuaRegistry.Index, findRef);
            lua.PushString(name);
            if (lua.PCall(1, 1, 0) != LuaStatus.OK || lua.Type(-1) != LuaType.Function)
            {
                lua.Pop(1);
                return null;
            }
            return new LuaInterface.LuaFunction(this, lua.Ref(LuaRegistry.Index));
        }

        public void Dispose()
        {
            states.Remove(lua.Handle);
            lua.Dispose();
        }

        const int LuaMultRet = -1;

        /// <summary>Runs the loaded chunk in protected mode, a traceback added to any error.</summary>
        internal object[] Run(LuaStatus loaded, int results)
        {
            if (loaded != LuaStatus.OK)
            {
                string error = lua.ToString(-1, false);
                lua.Pop(1);
                throw new LuaException(error);
            }
            return Call(lua.GetTop() - 1, 0, results);
        }

        /// <summary>Calls the function below its arguments on top of the stack and takes its results off.</summary>
        internal object[] Call(int baseTop, int args, int results)
        {
            lua.PushCFunction(Traceback);
            int handler = lua.GetTop() - args - 1;
            lua.Insert(handler);
            LuaStatus status = lua.PCall(args, results, handler);
            if (status != LuaStatus.OK)
            {
                string error = lua.ToString(-1, false);
                lua.SetTop(baseTop);
                throw new LuaException(error);
            }
            object[] ret = new object[lua.GetTop() - handler];
            for (int i = 0; i < ret.Length; i++) { ret[i] = ToLua.ToObject(lua.Handle, handler + 1 + i); }
            lua.SetTop(baseTop);
            return ret;
        }

        static readonly KeraLua.LuaFunction Traceback = L =>
        {
            Lua lua = Lua.FromIntPtr(L);
            lua.Traceback(lua, lua.ToString(1, false) ?? lua.TypeName(1), 1);
            return 1;
        };

        void PushCFunction(LuaCSFunction func)
        {
            int id;
            if (!functionIds.TryGetValue(func, out id))
            {
                id = functions.Count;
                functions.Add(func);
                functionIds[func] = id;
            }
            lua.PushInteger(id);
            lua.PushCClosure(trampoline, 1);
        }

        void Wrap(LuaCSFunction func)
        {
            lua.RawGetInteger(LuaRegistry.Index, wrapRef);
            PushCFunction(func);
            lua.Call(1, 1);
        }

        /// <summary>
        /// Calls the C# function and puts true before its results, or returns false and the message
        /// it signalled; the wrapping Lua closure raises that error.
        /// </summary>
        static int Trampoline(IntPtr L)
        {
            Lua lua = Lua.FromIntPtr(L);
            LuaCSFunction func = functions[(int)lua.ToInteger(Lua.UpValueIndex(1))];
            LuaDLL.pendingError = null;
            int n;
            try
            {
                n = func(L);
            }
            catch (Exception e)
            {
                LuaDLL.pendingError = e.Message;
                n = 0;
            }
            string error = LuaDLL.pendingError;
            LuaDLL.pendingError = null;
            if (error != null)
            {
                lua.SetTop(0);
                lua.PushBoolean(false);
                lua.PushString(error);
                return 2;
            }
            lua.PushBoolean(true);
            lua.Insert(-n - 1);
            return n + 1;
        }

        /// <summary>__gc: forgets the object unless a newer userdata took its id over.</summary>
        static int Collect(IntPtr L)
        {
            Lua lua = Lua.FromIntPtr(L);
            LuaState state;
            if (!states.TryGetValue(lua.MainThread.Handle, out state)) { return 0; }
            IntPtr block = lua.ToUserData(1);
            int id = Marshal.ReadInt32(block, 4), generation = Marshal.ReadInt32(block, 8);
            if (Marshal.ReadInt32(block) == Magic && state.generations[id] == generation)
            {
                state.ids.Remove(state.objects[id]);
                state.objects[id] = null;
                state.generations[id]++;
                state.free.Push(id);
            }
            return 0;
        }

        const int Magic = 0x70AD;

        /// <summary>The C# object of a userdata that this runtime made, or null.</summary>
        internal object ToObject(int index)
        {
            if (lua.Type(index) != LuaType.UserData) { return null; }
            IntPtr block = lua.ToUserData(index);
            if (Marshal.ReadInt32(block) != Magic) { return null; }
            return objects[Marshal.ReadInt32(block, 4)];
        }

        /// <summary>Pushes the one userdata of the object, creating it on first use.</summary>
        internal void PushObject(object o)
        {
            int id;
            lua.RawGetInteger(LuaRegistry.Index, cacheRef);
            if (ids.TryGetValue(o, out id))
            {
                if (lua.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(1);
            }
            else
            {
                id = free.Count > 0 ? free.Pop() : objects.Count;
                if (id == objects.Count) { objects.Add(null); generations.Add(0); }
                objects[id] = o;
                ids[o] = id;
            }
            generations[id]++;
            IntPtr block = lua.NewUserData(12);
            Marshal.WriteInt32(block, Magic);
            Marshal.WriteInt32(block, 4, id);
            Marshal.WriteInt32(block, 8, generations[id]);
            lua.RawGetInteger(LuaRegistry.Index, MetatableOf(o.GetType()));
            lua.SetMetaTable(-2);
            lua.PushCopy(-1);
            lua.RawSetInteger(-3, id);
            lua.Remove(-2);
        }

        /// <summary>The metatable of the nearest registered class; an unregistered one gets a bare class.</summary>
        int MetatableOf(Type type)
        {
            int reference;
            for (Type t = type; t != null; t = t.BaseType)
            {
                if (metatables.TryGetValue(t, out reference)) { return reference; }
            }
            NewClass(type, null);
            lua.Pop(1);
            return metatables[type];
        }

        /// <summary>Enum values are equal by value, as boxes of one value are one userdata; other objects by reference.</summary>
        class Identity : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return x.GetType().IsEnum ? x.Equals(y) : ReferenceEquals(x, y);
            }

            public int GetHashCode(object o)
            {
                return o.GetType().IsEnum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }
    }
}
