// Replacement for the ToLua runtime (not available here): a Lua function that C# keeps and calls.
using System;
using KeraLua;

namespace LuaInterface
{
    public class LuaFunction : IDisposable
    {
        readonly LuaState state;
        int reference;

        internal LuaFunction(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        /// <summary>Calls the function in protected mode; a Lua error comes back as a LuaException.</summary>
        public object[] Call(params object[] args)
        {
            Lua lua = state.lua;
            if (lua.Handle == IntPtr.Zero) { throw new LuaException("the function's Lua state is closed"); }
            int top = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, reference);
            foreach (object arg in args) { ToLua.Push(lua.Handle, arg); }
            return state.Call(top, args.Length, -1);
        }

        internal void Push(IntPtr L)
        {
            Lua.FromIntPtr(L).RawGetInteger(LuaRegistry.Index, reference);
        }

        public void Dispose()
        {
            if (reference != 0 && state.lua.Handle != IntPtr.Zero) { state.lua.Unref(LuaRegistry.Index, reference); }
            reference = 0;
        }
    }
}
