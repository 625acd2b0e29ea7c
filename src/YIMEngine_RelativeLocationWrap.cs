/*
 * Exposes YIMEngine.RelativeLocation to Lua as a class with a zero-argument constructor, a string
 * conversion and nine fields that Lua can both read and assign. Register must run first so that
 * Lua field access is routed to the getter and setter callbacks below. Each callback takes the
 * instance from Lua stack slot 1 and casts it to RelativeLocation. A getter reads one property and
 * pushes it. A setter takes the new value from slot 2 and assigns it. Every failure is passed to
 * toluaL_exception. When the instance could not be fetched, the message names the field that was
 * being indexed.
 */
using System;
using UnityEngine;
using LuaInterface;

public class YIMEngine_RelativeLocationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YIMEngine.RelativeLocation), typeof(System.Object));
		// New accepts only a call with no arguments. Any argument sends the call to the throw
		// branch.
		L.RegFunction("New", _CreateYIMEngine_RelativeLocation);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so both reading the field and assigning to it
		// from Lua go through these callbacks.
		L.RegVar("Distance", get_Distance, set_Distance);
		L.RegVar("Longitude", get_Longitude, set_Longitude);
		L.RegVar("Latitude", get_Latitude, set_Latitude);
		L.RegVar("UserID", get_UserID, set_UserID);
		L.RegVar("Country", get_Country, set_Country);
		L.RegVar("Province", get_Province, set_Province);
		L.RegVar("City", get_City, set_City);
		L.RegVar("DistrictCounty", get_DistrictCounty, set_DistrictCounty);
		L.RegVar("Street", get_Street, set_Street);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateYIMEngine_RelativeLocation(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments that Lua passed to New.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YIMEngine.RelativeLocation obj = new YIMEngine.RelativeLocation();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// This raises a Lua error with this message rather than returning an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YIMEngine.RelativeLocation.New");
			}
		}
		catch(Exception e)
		{
			// Any C# exception thrown during construction or the push is turned into a Lua error
			// here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Distance(IntPtr L)
	{
		// o is declared outside the try so the catch can tell the two failure cases apart. If o is
		// still null, slot 1 held nil and the message reports indexing a nil value. Otherwise the
		// exception's own message is used, for example from a failed cast.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, this cast throws InvalidCastException,
			// and the catch reports e.Message.
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			uint ret = obj.Distance;
			// The uint is widened to a Lua number, a double, which can represent every uint value
			// exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Distance on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Longitude(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			// The double is pushed unchanged as a Lua number.
			System.Double ret = obj.Longitude;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Longitude on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Latitude(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			System.Double ret = obj.Latitude;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Latitude on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UserID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			System.String ret = obj.UserID;
			// String fields are pushed as Lua strings. The other string getters below follow the
			// same pattern.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UserID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Country(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			System.String ret = obj.Country;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Country on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Province(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			System.String ret = obj.Province;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Province on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_City(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			System.String ret = obj.City;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index City on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DistrictCounty(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			System.String ret = obj.DistrictCounty;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DistrictCounty on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Street(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			System.String ret = obj.Street;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Street on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Distance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The uint cast then
			// drops any fraction, so 12.9 is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Distance = arg0;
			// Setters return 0 because they push nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Distance on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Longitude(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			// Longitude is stored as the double from slot 2 with no range check.
			double arg0 = LuaDLL.luaL_checknumber(L, 2);
			obj.Longitude = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Longitude on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Latitude(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			// Latitude is stored as given with no range check, and no check against Longitude
			// either.
			double arg0 = LuaDLL.luaL_checknumber(L, 2);
			obj.Latitude = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Latitude on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UserID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			// ToLua.CheckString reads the new value from slot 2. A value it rejects ends in the
			// catch before the assignment runs, so the field keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.UserID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UserID on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Country(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Country = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Country on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Province(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			string arg0 = ToLua.CheckString(L, 2);
			// This follows the same slot 1 instance, slot 2 value pattern as the other string
			// setters. The assignment only happens after both reads succeed.
			obj.Province = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Province on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_City(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			string arg0 = ToLua.CheckString(L, 2);
			// The City field is updated only once both the cast and the string read have
			// succeeded.
			obj.City = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index City on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DistrictCounty(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			string arg0 = ToLua.CheckString(L, 2);
			// DistrictCounty is assigned directly and is not validated here.
			obj.DistrictCounty = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DistrictCounty on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Street(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YIMEngine.RelativeLocation obj = (YIMEngine.RelativeLocation)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Street, the last registered field, is set in the same way as the other string
			// fields.
			obj.Street = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Street on a nil value" : e.Message);
		}
	}
}
