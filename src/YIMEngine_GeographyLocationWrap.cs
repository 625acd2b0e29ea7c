/// <summary>
/// Exposes YIMEngine.GeographyLocation to Lua through ToLua: New builds an empty instance, and
/// eight fields (one unsigned code, five strings and two doubles) are bound as readable and
/// writable properties. Register must run on a LuaState before scripts use the class. Getters read
/// the instance from stack slot 1 and push one value. Setters also check slot 2, assign it and push
/// nothing. A failure inside any callback becomes a Lua error, with a nil-specific message when
/// slot 1 held no object.
/// </summary>
public class YIMEngine_GeographyLocationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class with no wrapped parent; all registrations up to EndClass attach to this
		// class table.
		L.BeginClass(typeof(YIMEngine.GeographyLocation), typeof(System.Object), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateYIMEngine_GeographyLocation));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// These strings are the keys scripts use, so renaming a C# property leaves the Lua field
		// name as it is unless the string here changes too.
		L.RegVar("DistrictCode", new LuaInterface.LuaCSFunction(get_DistrictCode), new LuaInterface.LuaCSFunction(set_DistrictCode));
		L.RegVar("Country", new LuaInterface.LuaCSFunction(get_Country), new LuaInterface.LuaCSFunction(set_Country));
		L.RegVar("Province", new LuaInterface.LuaCSFunction(get_Province), new LuaInterface.LuaCSFunction(set_Province));
		L.RegVar("City", new LuaInterface.LuaCSFunction(get_City), new LuaInterface.LuaCSFunction(set_City));
		L.RegVar("DistrictCounty", new LuaInterface.LuaCSFunction(get_DistrictCounty), new LuaInterface.LuaCSFunction(set_DistrictCounty));
		L.RegVar("Street", new LuaInterface.LuaCSFunction(get_Street), new LuaInterface.LuaCSFunction(set_Street));
		// lua_pushnumber and luaL_checknumber both work in double, the type of Longitude and
		// Latitude, so neither direction narrows these two.
		L.RegVar("Longitude", new LuaInterface.LuaCSFunction(get_Longitude), new LuaInterface.LuaCSFunction(set_Longitude));
		L.RegVar("Latitude", new LuaInterface.LuaCSFunction(get_Latitude), new LuaInterface.LuaCSFunction(set_Latitude));
		L.EndClass();
	}

	/// <summary>
	/// The callback attribute lets ahead-of-time builds pass this static method to the Lua runtime
	/// as a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateYIMEngine_GeographyLocation(System.IntPtr L)
	{
		try
		{
			// Only a call with no arguments builds an object; any count above zero, including the
			// class table passed by a colon call, takes the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YIMEngine.GeographyLocation obj = new YIMEngine.GeographyLocation();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this text, so the script learns which
				// constructor rejected its arguments.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YIMEngine.GeographyLocation.New");
			}
		}
		catch (System.Exception e)
		{
			// Without a message argument, the exception itself is converted into the Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DistrictCode(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the instance for both reading and assigning a field; nil there leaves o
			// null, the property read throws, and the catch reports a nil index.
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			uint ret = obj.DistrictCode;
			// A uint always fits exactly in a double, so the code reaches Lua without rounding;
			// 4294967295 stays 4294967295.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// o is null only when slot 1 held no object; otherwise the exception's own text, such
			// as a failed cast, is reported.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DistrictCode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Country(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			string ret = obj.Country;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Country on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Province(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			string ret = obj.Province;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Province on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_City(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			string ret = obj.City;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index City on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DistrictCounty(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			string ret = obj.DistrictCounty;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DistrictCounty on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Street(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			string ret = obj.Street;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Street on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Longitude(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			double ret = obj.Longitude;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Longitude on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Latitude(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			double ret = obj.Latitude;
			// Pushed with lua_pushnumber as well, so a script sees Latitude as an ordinary number
			// it can use in arithmetic.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Latitude on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DistrictCode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			// The double from Lua is cast to uint, dropping any fraction, so 110101.6 becomes
			// 110101; whole numbers from 0 to 4294967295 convert exactly.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.DistrictCode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DistrictCode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Country(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			// CheckString validates slot 2 before the write, so a rejected value leaves Country as
			// it was; Province, City, DistrictCounty and Street follow the same path.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Country = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Country on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Province(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Province = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Province on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_City(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.City = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index City on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DistrictCounty(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.DistrictCounty = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DistrictCounty on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Street(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			// Street is the last string field, and like the others it is stored exactly as
			// CheckString returns it.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Street = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Street on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Longitude(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			// No cast is needed because luaL_checknumber already returns a double, so Longitude
			// receives the script's number as given.
			double arg0 = LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Longitude = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Longitude on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Latitude(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			YIMEngine.GeographyLocation obj = (YIMEngine.GeographyLocation)o;
			// Unlike DistrictCode, no truncation applies here, so a latitude of 31.23 is stored as
			// 31.23.
			double arg0 = LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Latitude = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Covers a missing instance, a failed cast and a rejected argument alike; each becomes
			// a Lua error, and the callback returns its result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Latitude on a nil value" : e.Message);
		}
	}
}
