/*
 * Checks that C# types exposed to Lua through wraps can be reached under their namespace tables
 * and behave like Lua values. Each test starts a game with an empty main script and runs a Lua
 * chunk through TestGame.Lua. It then compares the returned values, which arrive as C# objects
 * with Lua numbers as doubles.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class LuaBindingTests
{
    [Fact]
    public void WrapsAreBoundUnderTheirModules()
    {
        TestGame.Start("");
        // IntToEnum maps an integer to the matching ChatType and a non-number to Unknow. Instance
        // returns the same object on each call, so the equality holds. tostring of the API object
        // gives its full type name.
        object[] r = TestGame.Lua(@"
            local api = YIMEngine.IMAPI.Instance()
            local room = YIMEngine.ChatType.IntToEnum(2)
            return tostring(YIMEngine.ErrorCode.Success), tostring(room), room == YIMEngine.ChatType.RoomChat,
                api == YIMEngine.IMAPI.Instance(), tostring(api), YIMEngine.IMAPI.inited,
                type(YouMe.YouMeEvent), type(VoiceInterface.GetIns), YIMEngine.ChatType.IntToEnum('x') == YIMEngine.ChatType.Unknow");
        Assert.Equal(new object[] { "Success", "RoomChat", true, true, "YIMEngine.IMAPI", false, "table", "function", true }, r);
    }

    [Fact]
    public void WrapErrorsAreCatchableLuaErrors()
    {
        TestGame.Start("");
        // Each call runs under pcall, so a wrong argument count or type must surface as an
        // ordinary Lua error message. The interpreter stays usable afterwards, as the trailing
        // 'still running' value shows.
        object[] r = TestGame.Lua(@"
            local api = YIMEngine.IMAPI.Instance()
            local out = {}
            for _, f in ipairs({
                function() return api:Login('u') end,
                function() return api:Login(nil, 'p', '') end,
                function() return api:SetAutoRecvMsg({}, true) end,
                function() return YIMEngine.IMAPI.Login(nil, 'u', 'p', '') end,
                function() return YIMEngine.IMAPI.GetFilterText(1, 2, 3) end,
                function() return YIMEngine.GeographyLocation.New(1) end,
            }) do
                local ok, msg = pcall(f)
                out[#out + 1] = tostring(ok) .. ':' .. tostring(msg)
            end
            return table.concat(out, '|'), 'still running'");
        string[] results = ((string)r[0]).Split('|');
        Assert.Equal("false:no overload for method takes '2' arguments", results[0]);
        Assert.Equal("false:bad argument #2 (string expected, got nil)", results[1]);
        Assert.Equal("false:bad argument #2 (List<System.String> expected, got table)", results[2]);
        // For the static Login called with a nil first argument, only the failure is checked, not
        // its message text.
        Assert.StartsWith("false:", results[3]);
        Assert.Equal("false:invalid arguments to method: YIMEngine.IMAPI.GetFilterText", results[4]);
        Assert.Equal("false:invalid arguments to ctor method: YIMEngine.GeographyLocation.New", results[5]);
        Assert.Equal("still running", r[1]);
    }

    [Fact]
    public void ListOfStringIsBuiltAndReadFromLua()
    {
        TestGame.Start("");
        // List_string is the Lua name of the List<string> wrap. Indexing is zero-based as in C#,
        // and Count comes back as a Lua number.
        object[] r = TestGame.Lua(@"
            local rooms = System.Collections.Generic.List_string.New()
            rooms:Add('r1')
            rooms:Add('r2')
            return rooms.Count, rooms[0], rooms[1], YIMEngine.IMAPI.Instance():SetAutoRecvMsg(rooms, true), rooms");
        // r[3] is the result of SetAutoRecvMsg and is not compared. r[4] is the list itself, which
        // comes back to C# as a List<string> with the same items.
        Assert.Equal(new object[] { 2.0, "r1", "r2" }, r.AsSpan(0, 3).ToArray());
        Assert.Equal(new List<string> { "r1", "r2" }, r[4]);
    }
}
