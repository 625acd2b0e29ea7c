using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Lua binding for List&lt;string&gt;, which the room-list calls of IMAPI take as a userdata. Lua
/// builds one with New and Add, and reads it by index from 0 and Count.
/// </summary>
public class System_Collections_Generic_List_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(List<string>), typeof(System.Object), "List_string");
		L.RegFunction("New", new LuaCSFunction(_CreateSystem_Collections_Generic_List_string));
		L.RegFunction("Add", new LuaCSFunction(Add));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_List_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				List<string> obj = new List<string>();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<string>.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<string> obj = (List<string>)ToLua.CheckObject(L, 1, typeof(List<string>));
			string arg0 = ToLua.CheckString(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
