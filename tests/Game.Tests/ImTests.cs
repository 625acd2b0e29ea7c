/*
 * Drives the IM API from Lua chunks run inside the started game and checks two things for each
 * call: the values it returns at once, and the callbacks the Lua side records afterwards. Each
 * test starts the game, runs chunks through Do, advances frames, then reads the recorded callback
 * names and arguments back through the Lua helpers last and names. Some tests also set or inspect
 * IMService's static state directly: Messages, Files, Locations, ForbiddenSpeak, MicrophoneStatus
 * and DevicePosition. Numbers returned from Lua are compared as doubles, and enums as their C#
 * values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using UnityEngine;
using Xunit;
using YIMEngine;

/// <summary>
/// The IM SDK driven from Lua through the started game: every answer comes back through
/// MyYIMListen to the Lua table MyYIMListen, whose catch-all handler logs each callback.
/// </summary>
public class ImTests
{
    /// <summary>
    /// The __index metamethod only runs for names MyYIMListen lacks, so it hands back a fresh
    /// logger for every callback no chunk defined. A chunk that defines its own handler takes that
    /// name out of the log. table.pack stores n, and last unpacks up to c.n, so trailing nil
    /// arguments keep their places. For example, OnUpdateLocation(UnknowLocation, nil) unpacks as
    /// two values. names() joins with single spaces and gives "" for an empty log.
    /// </summary>
    const string Prelude = @"
api = YIMEngine.IMAPI.Instance()
E, Chat = YIMEngine.ErrorCode, YIMEngine.ChatType
calls = {}
MyYIMListen = setmetatable({}, { __index = function(_, name)
  return function(...) local c = table.pack(...); c.name = name; calls[#calls + 1] = c end
end })
function last(name)
  for i = #calls, 1, -1 do local c = calls[i] if c.name == name then return table.unpack(c, 1, c.n) end end
end
function names() local t = {} for i, c in ipairs(calls) do t[i] = c.name end return table.concat(t, ' ') end
";
    /// <summary>
    /// Init has to come before Login. The first test shows that Login called before Init answers
    /// EngineNotInit.
    /// </summary>
    const string LogIn = "api:Init('key', 'secret', YIMEngine.ServerZone.China)\napi:Login('me', 'pw', '')\n";

    /// <summary>Starts the game (logged in as 'me' unless login is false), runs a frame and clears the log.</summary>
    static string Start(string lua = "", bool login = true)
    {
        // The login chunk is placed ahead of the test's own Lua, so by the time that Lua runs, the
        // client is already logged in as 'me'.
        string dir = TestGame.Start(Prelude + (login ? LogIn : "") + lua);
        // One frame lets callbacks raised during startup and login arrive. Do("") then wipes them,
        // so they never show up in a test's first Names().
        TestGame.Frames(1);
        Do("");
        return dir;
    }

    /// <summary>Clears the callback log, then runs the chunk.</summary>
    static object[] Do(string chunk) => TestGame.Lua("calls = {}\n" + chunk);

    /// <summary>
    /// Because Do cleared the log before its chunk, the result lists only callbacks raised by the
    /// last chunk plus whatever these frames delivered.
    /// </summary>
    static string Names(int frames = 1)
    {
        TestGame.Frames(frames);
        return (string)TestGame.Lua("return names()")[0];
    }

    [Fact]
    public void InitLoginAndLogoutAnswerWithCallbacksAndErrorCodes()
    {
        Start(login: false);
        // Traced in order: Login before Init gives EngineNotInit. Init with an empty secret gives
        // InvalidAppkey and leaves inited false. A valid Init gives Success and sets inited to
        // true. Login with an empty user gives ParamInvalid. Logout while logged out gives
        // NotLogin, and so does sending while logged out (the parentheses keep only the code).
        // Login as 'me' succeeds. A second Login as 'you' gives AlreadyLogin.
        Assert.Equal(new object[] { ErrorCode.EngineNotInit, ErrorCode.InvalidAppkey, false, ErrorCode.Success, true,
                ErrorCode.ParamInvalid, ErrorCode.NotLogin, ErrorCode.NotLogin, ErrorCode.Success, ErrorCode.AlreadyLogin },
            Do(@"return api:Login('me', 'pw', ''), api:Init('key', '', YIMEngine.ServerZone.China), YIMEngine.IMAPI.inited,
                api:Init('key', 'secret', YIMEngine.ServerZone.China), YIMEngine.IMAPI.inited, api:Login('', 'pw', ''),
                api:Logout(), (api:SendTextMessage('me', Chat.PrivateChat, 'x', 0)), api:Login('me', 'pw', ''), api:Login('you', 'pw', '')"));
        // Only one OnLogin is logged, for 'me': the refused second login raises no callback.
        Assert.Equal("OnLogin", Names());
        Assert.Equal(new object[] { ErrorCode.Success, "me" }, TestGame.Lua("return last('OnLogin')"));

        Assert.Equal(ErrorCode.Success, Do("return api:Logout()")[0]);
        Assert.Equal("OnLogout", Names());
        // A second Logout finds nobody logged in. After it, a different user can log in and is the
        // one OnLogin reports.
        Assert.Equal(new object[] { ErrorCode.NotLogin, ErrorCode.Success }, Do("return api:Logout(), api:Login('you', 'pw', '')"));
        Assert.Equal("OnLogin", Names());
        Assert.Equal(new object[] { ErrorCode.Success, "you" }, TestGame.Lua("return last('OnLogin')"));
    }

    [Fact]
    public void TextToOneselfComesBackAndLuaReadsItsContent()
    {
        // This handler replaces the logger for OnRecvMessage, so received messages go into recv
        // and never reach calls. extra stays nil for plain text, whereas a custom message fills it
        // with its decoded text.
        Start("function MyYIMListen.OnRecvMessage(msg, extra) recv = { tostring(msg), msg.Content, extra, msg.SenderID, msg.MessageType } end");
        // Request ids count up only on accepted sends: 1 for 'me', 2 for 'bob'. Refused sends
        // return id 0. An empty receiver gives ReceiverEmpty, and Chat.Unknow gives
        // InvalidChatType. Neither refused send raises a status callback, so exactly two
        // OnSendMessageStatus entries follow.
        Assert.Equal(new object[] { ErrorCode.Success, 1.0, ErrorCode.Success, 2.0, ErrorCode.ReceiverEmpty, 0.0, ErrorCode.InvalidChatType, 0.0 },
            Do(@"local a, b = api:SendTextMessage('me', Chat.PrivateChat, 'hello', 0)
                local c, d = api:SendTextMessage('bob', Chat.PrivateChat, 'hi bob', 0)
                local e, f = api:SendTextMessage('', Chat.PrivateChat, 'x', 0)
                return a, b, c, d, e, f, api:SendTextMessage('me', Chat.Unknow, 'x', 0)"));
        Assert.Equal("OnSendMessageStatus OnSendMessageStatus", Names());
        // Only the send to the logged-in user 'me' comes back as a received message. tostring
        // reports its C# type name.
        Assert.Equal(new object[] { "YIMEngine.TextMessage", "hello", null, "me", MessageBodyType.TXT }, TestGame.Lua("return table.unpack(recv, 1, 5)"));
        Assert.Equal(new object[] { 2.0, ErrorCode.Success }, TestGame.Lua("local id, code = last('OnSendMessageStatus') return id, code"));
    }

    [Fact]
    public void CustomMessageArrivesWithItsDecodedTextAsExtraArgument()
    {
        Start();
        // The non-ASCII text checks that the custom payload survives the round trip through bytes
        // unchanged.
        Assert.Equal(new object[] { ErrorCode.Success, 1.0 }, Do("return api:SendCustomMessage('me', Chat.PrivateChat, 'héllo, 签名', 0)"));
        Assert.Equal("OnSendMessageStatus OnRecvMessage", Names());
        Assert.Equal(new object[] { "YIMEngine.CustomMessage", "héllo, 签名" }, TestGame.Lua("local m, text = last('OnRecvMessage') return tostring(m), text"));
    }

    [Fact]
    public void FileMessageCarriesTheFileAndAMissingFileIsRefused()
    {
        string dir = Start();
        File.WriteAllText(Path.Combine(dir, "notes.txt"), "abc");
        // The refused send to a missing path takes no request id, which is why the accepted file
        // gets id 1.
        Assert.Equal(new object[] { ErrorCode.FileNotExist, ErrorCode.Success, 1.0 }, Do($@"dir = [[{dir}]]
            return (api:SendFile('me', Chat.PrivateChat, dir .. '/none.txt', '', YIMEngine.FileType.FileType_Other, 0)),
                api:SendFile('me', Chat.PrivateChat, dir .. '/notes.txt', 'ext', YIMEngine.FileType.FileType_Image, 0)"));
        Assert.Equal("OnSendMessageStatus OnRecvMessage", Names());
        // FileSize 3 is the byte length of "abc". FileExtension comes back without the dot.
        // ExtParam and FileType are whatever the sender passed.
        Assert.Equal(new object[] { "YIMEngine.FileMessage", "notes.txt", 3.0, "txt", "ext", true },
            TestGame.Lua("local m = last('OnRecvMessage') return tostring(m), m.FileName, m.FileSize, m.FileExtension, m.ExtParam, m.FileType == YIMEngine.FileType.FileType_Image"));
        // The uploaded bytes are kept in IMService.Files under the URL for request id 1.
        Assert.Equal("abc"u8.ToArray(), IMService.Files[IMService.UrlOf(1)]);
    }

    [Fact]
    public void GiftReachesItsAnchorWithExtraGifParamJsonBothWays()
    {
        Start();
        // ExtraGifParam is built in Lua through New(). ParseFromJsonString is called on p but its
        // result is used as a separate object. The second JSON sets only NickName and VipLevel, so
        // the other fields are left at their defaults.
        object[] sent = Do(@"local p = YIMEngine.ExtraGifParam.New()
            p.NickName, p.Score, p.Level = 'Nick', 99, 3
            json = p:ToJsonString()
            local back, other = p:ParseFromJsonString(json), p:ParseFromJsonString([[{""NickName"":""Ann"",""VipLevel"":4}]])
            parsed = { back.NickName, back.Score, back.Level, other.NickName, other.VipLevel }
            return (api:SendGift('', 'hall', 1, 1, p, 0)), (api:SendGift('bob', 'hall', 5, 1, p, 0)), api:SendGift('me', 'hall', 7, 2, p, 0)");
        // The empty anchor is refused with ReceiverEmpty and takes no id. The gifts to 'bob' and
        // 'me' get ids 1 and 2, which is why the last send returns 2.
        Assert.Equal(new object[] { ErrorCode.ReceiverEmpty, ErrorCode.Success, ErrorCode.Success, 2.0 }, sent);
        JsonElement json = JsonDocument.Parse((string)TestGame.Lua("return json")[0]).RootElement;
        Assert.Equal("Nick", json.GetProperty("NickName").GetString());
        Assert.Equal(99, json.GetProperty("Score").GetInt64());
        Assert.Equal(new object[] { "Nick", 99.0, 3.0, "Ann", 4.0 }, TestGame.Lua("return table.unpack(parsed, 1, 5)"));

        // Two statuses for the two accepted gifts, but only the gift whose anchor is the logged-in
        // 'me' is received.
        Assert.Equal("OnSendMessageStatus OnSendMessageStatus OnRecvMessage", Names());
        Assert.Equal(new object[] { "YIMEngine.GiftMessage", "me", 7.0, 2.0, "Nick", 99.0 },
            TestGame.Lua("local m = last('OnRecvMessage') return tostring(m), m.Anchor, m.GiftID, m.GiftCount, m.ExtParam.NickName, m.ExtParam.Score"));
        // Messages[1] is the gift to 'me', since index 0 is bob's. A gift is kept as a room
        // message addressed to the room 'hall', while the anchor travels in its own field.
        Assert.Equal(ChatType.RoomChat, IMService.Messages[1].ChatType);
        Assert.Equal("hall", IMService.Messages[1].ReceiveID);
    }

    [Fact]
    public void MultiSendGoesToEveryoneOfALuaBuiltList()
    {
        Start();
        // An empty receiver list is refused with ReceiverEmpty. The list is a C# List<string>
        // built from Lua through the List_string binding.
        Assert.Equal(new object[] { ErrorCode.Success, ErrorCode.ReceiverEmpty },
            Do(@"local to = System.Collections.Generic.List_string.New()
                to:Add('bob') to:Add('me')
                return api:MultiSendTextMessage(to, 'hi all'), api:MultiSendTextMessage(System.Collections.Generic.List_string.New(), 'x')"));
        // One status per receiver, but only 'me' gets the message back.
        Assert.Equal("OnSendMessageStatus OnSendMessageStatus OnRecvMessage", Names());
        Assert.Equal("hi all", TestGame.Lua("return last('OnRecvMessage').Content")[0]);
        // Messages holds one entry per receiver, in list order.
        Assert.Equal(new[] { "bob", "me" }, IMService.Messages.ConvertAll(m => m.ReceiveID));
    }

    [Fact]
    public void RoomsJoinLeaveCountAndKeepTheirSwitches()
    {
        Start();
        // Calls that complete through a callback return Success at once. JoinChatRoom('') is
        // refused with ParamInvalid and, as Names shows, raises no OnJoinRoom. SetAutoRecvMsg
        // returns a plain 0 rather than an ErrorCode.
        Assert.Equal(new object[] { ErrorCode.Success, ErrorCode.ParamInvalid, 0.0, ErrorCode.Success, ErrorCode.Success },
            Do(@"local rooms = System.Collections.Generic.List_string.New()
                rooms:Add('r1')
                api:SetRoomHistoryMessageSwitch(rooms, true)
                return api:JoinChatRoom('r1'), api:JoinChatRoom(''), api:SetAutoRecvMsg(rooms, true), api:GetRoomMemberCount('r1'), api:LeaveChatRoom('r2')"));
        Assert.Equal("OnJoinRoom OnGetRoomMemberCount OnLeaveRoom", Names());
        // Leaving 'r2', a room never joined, still returns Success from the call, but its callback
        // reports ParamInvalid. The member count for 'r1' is 1, just 'me'.
        Assert.Equal(new object[] { ErrorCode.Success, "r1", 1.0, ErrorCode.ParamInvalid, "r2" },
            TestGame.Lua("local a, b, c = last('OnGetRoomMemberCount') local d, e = last('OnLeaveRoom') return a, b, c, d, e"));

        Do("api:LeaveChatRoom('r1') api:GetRoomMemberCount('r1') api:JoinChatRoom('r1') api:Logout() api:Login('bob', 'pw', '') api:JoinChatRoom('r1') api:GetRoomMemberCount('r1')");
        Assert.Equal("OnLeaveRoom OnGetRoomMemberCount OnJoinRoom OnLogout OnLogin OnJoinRoom OnGetRoomMemberCount", Names());
        // calls[2] is the count after 'me' left, so 0. calls[7] is bob's count after joining: 1,
        // not 2, because 'me' left the room again by logging out, having rejoined it just before.
        Assert.Equal(new object[] { ErrorCode.Success, 0.0, 1.0 },
            TestGame.Lua("return calls[1][1], calls[2][3], calls[7][3]"));
    }

    [Fact]
    public void AudioMessageRecordsSendsAndComesBackAsVoice()
    {
        string dir = Start();
        // While the microphone reports no authority, SendAudioMessage is refused with
        // PTT_DeviceStatusError. GetMicrophoneStatus returns 0 and delivers the status only
        // through its callback.
        IMService.MicrophoneStatus = AudioDeviceStatus.STATUS_NO_AUTHORITY;
        Assert.Equal(new object[] { ErrorCode.PTT_DeviceStatusError, 0.0 }, Do($"api:SetAudioCachePath([[{dir}/audio]]) return (api:SendAudioMessage('me', Chat.PrivateChat, 0)), api:GetMicrophoneStatus()"));
        Assert.Equal("OnGetMicrophoneStatus", Names());
        Assert.Equal(AudioDeviceStatus.STATUS_NO_AUTHORITY, TestGame.Lua("return last('OnGetMicrophoneStatus')")[0]);
        // Setting the microphone back to available is what lets the recording steps below start.
        IMService.MicrophoneStatus = AudioDeviceStatus.STATUS_AVAILABLE;

        // A second send while the first recording is running is refused with PTT_IsSpeeching.
        Assert.Equal(new object[] { ErrorCode.Success, 1.0, ErrorCode.PTT_IsSpeeching },
            Do("local code, id = api:SendAudioMessage('me', Chat.PrivateChat, 0) return code, id, (api:SendAudioMessage('me', Chat.PrivateChat, 0))"));
        TestGame.Frames(30);
        // After 30 frames the first Stop sends the recording. The second finds no recording left
        // and answers PTT_NotStartRecord.
        Assert.Equal(new object[] { ErrorCode.Success, ErrorCode.PTT_NotStartRecord }, Do("return api:StopAudioMessage('p'), api:StopAudioMessage('p')"));
        Assert.Equal("OnStartSendAudioMessage OnSendAudioMessageStatus OnRecvMessage", Names());
        object[] started = TestGame.Lua("return last('OnStartSendAudioMessage')");
        // The started callback has request id 1, Success and an empty recognized text. The audio
        // path lies under the cache path set above, and that file already exists on disk.
        Assert.Equal(new object[] { 1.0, ErrorCode.Success, "" }, started[..3]);
        Assert.StartsWith(Path.Combine(dir, "audio"), (string)started[3]);
        Assert.True(File.Exists((string)started[3]));
        Assert.Equal(1.0, started[4]);
        // The duration is 1 after the 30 frames, and the 'p' passed to StopAudioMessage comes back
        // as the voice message's Param.
        Assert.Equal(new object[] { "YIMEngine.VoiceMessage", 1.0, "p" }, TestGame.Lua("local m = last('OnRecvMessage') return tostring(m), m.Duration, m.Param"));

        // Cancel throws the recording away, so the following Stop has nothing to stop. Even five
        // frames later, no callback appears.
        Assert.Equal(new object[] { ErrorCode.Success, ErrorCode.PTT_NotStartRecord },
            Do("api:SendAudioMessage('me', Chat.PrivateChat, 0) return api:CancleAudioMessage(), api:StopAudioMessage('')"));
        Assert.Equal("", Names(5));
    }

    [Fact]
    public void AudioSpeechAnswersItsPathUrlDurationAndSize()
    {
        string dir = Start();
        Assert.Equal(new object[] { ErrorCode.Success, 1.0 }, Do($"api:SetAudioCachePath([[{dir}]]) return api:StartAudioSpeech(0, true)"));
        TestGame.Frames(60);
        // After 60 frames the speech stops with duration 2. The second Stop finds nothing
        // recording.
        Assert.Equal(new object[] { ErrorCode.Success, ErrorCode.PTT_NotStartRecord }, Do("return api:StopAudioSpeech(), api:StopAudioSpeech()"));
        Assert.Equal("OnStopAudioSpeechStatus", Names());
        object[] r = TestGame.Lua("return last('OnStopAudioSpeechStatus')");
        // The reported download URL is the one the service keys request 1's upload by.
        Assert.Equal(new object[] { ErrorCode.Success, 1.0, IMService.UrlOf(1), 2.0 }, r[..4]);
        Assert.Equal(Path.GetFullPath(dir), Path.GetDirectoryName((string)r[5]));
        // The reported size equals the length of the local file, and the uploaded bytes equal that
        // file's bytes.
        Assert.Equal((double)new FileInfo((string)r[5]).Length, r[4]);
        Assert.Equal(File.ReadAllBytes((string)r[5]), IMService.Files[IMService.UrlOf(1)]);

        // With only-recognize-text set, stopping reports just the recognized text, with no
        // OnStopAudioSpeechStatus.
        Do("api:SetOnlyRecognizeSpeechText(true) api:StartAudioSpeech(0, false) api:StopAudioSpeech()");
        Assert.Equal("OnGetRecognizeSpeechText", Names());
    }

    [Fact]
    public void DownloadThenPlaybackEndsWithCompletion()
    {
        string dir = Start();
        // The "down" folder does not exist yet. Reading dest after the download below shows that
        // the download created it.
        string dest = Path.Combine(dir, "down", "voice.wav");
        Do($"api:SetAudioCachePath([[{dir}]]) dest = [[{dest}]] api:SendAudioMessage('me', Chat.PrivateChat, 0)");
        TestGame.Frames(30);
        Do("api:StopAudioMessage('')");
        // One frame after stopping, the voice message is expected to be stored under request id 1.
        TestGame.Frames(1);
        // An unknown URL gives FileNotExist. Starting playback a second time while the first is
        // still playing is refused with PTT_IsPlaying.
        Assert.Equal(new object[] { ErrorCode.Success, ErrorCode.FileNotExist, ErrorCode.Success, true, ErrorCode.PTT_IsPlaying },
            Do("return api:DownloadAudioFile(1, dest), api:DownloadFileByUrl('im://files/9', dest .. '2'), api:StartPlayAudio(dest), api:IsPlaying(), api:StartPlayAudio(dest)"));
        Assert.Equal(IMService.Files[IMService.UrlOf(1)], File.ReadAllBytes(dest));

        // Playback lasts beyond 20 frames and ends within the next 15. Until it ends, IsPlaying
        // stays true.
        Assert.DoesNotContain("OnPlayCompletion", Names(20));
        Assert.Equal(true, TestGame.Lua("return api:IsPlaying()")[0]);
        Assert.Equal("OnPlayCompletion", Names(15));
        // Once completion is reported, nothing is playing, so StopPlayAudio answers
        // PTT_NotStartPlay.
        Assert.Equal(new object[] { ErrorCode.Success, dest, false, ErrorCode.PTT_NotStartPlay },
            TestGame.Lua("local code, path = last('OnPlayCompletion') return code, path, api:IsPlaying(), api:StopPlayAudio()"));

        // Stopping early still raises OnPlayCompletion, this time with PTT_CancelPlay instead of
        // Success.
        Assert.Equal(new object[] { ErrorCode.Success, ErrorCode.Success }, Do("return api:StartPlayAudio(dest), api:StopPlayAudio()"));
        Assert.Equal("OnPlayCompletion", Names());
        Assert.Equal(ErrorCode.PTT_CancelPlay, TestGame.Lua("return last('OnPlayCompletion')")[0]);
    }

    [Fact]
    public void HistoryAndContactsAnswerFromTheKeptMessages()
    {
        Start();
        // The sends get ids in order: b1=1, b2=2, m1=3, b3=4, and the room message r1=5. The
        // history query asks for two of bob's messages.
        Do(@"for _, s in ipairs({ { 'bob', 'b1' }, { 'bob', 'b2' }, { 'me', 'm1' }, { 'bob', 'b3' } }) do api:SendTextMessage(s[1], Chat.PrivateChat, s[2], 0) end
            api:SendTextMessage('hall', Chat.RoomChat, 'r1', 0)
            api:QueryHistoryMessage('bob', Chat.PrivateChat, 0, 2, 0)
            api:GetHistoryContact()
            api:QueryRoomHistoryMessageFromServer('hall', 10, 0)
            api:QuerySessionHistoryMsgFromServer('bob', 0, 0, 10, 0)");
        TestGame.Frames(1);
        object[] page = TestGame.Lua("local code, id, remain, list = last('OnQueryHistoryMessage') return code, id, remain, list");
        // The page holds bob's newest two, b2 and b3 (oldest first), and remain is 1 for b1.
        Assert.Equal(new object[] { ErrorCode.Success, "bob", 1.0 }, page[..3]);
        Assert.Equal(new[] { "b2", "b3" }, ((List<HistoryMsg>)page[3]).ConvertAll(h => h.Text));
        // bob is listed first, whose last message b3 (id 4) is newer than m1 (id 3). His three
        // messages are all unread.
        Assert.Equal(new object[] { 2.0, "bob", "b3", 3.0, "me", "m1" },
            TestGame.Lua("local l = last('OnGetContact') return l.Count, l[0].ContactID, l[0].MessageContent, l[0].NotReadMsgNum, l[1].ContactID, l[1].MessageContent"));
        // The room history holds only r1 and has nothing remaining. The session history returns
        // all three of bob's messages, oldest first.
        Assert.Equal(new object[] { ErrorCode.Success, "hall", 0.0, 1.0, "r1" },
            TestGame.Lua("local c, id, remain, l = last('OnQueryRoomHistoryMessageFromServer') return c, id, remain, l.Count, l[0].Content"));
        Assert.Equal(new object[] { 3.0, "b1", "b3" },
            TestGame.Lua("local _, _, l = last('OnQuerySessionHistoryMsgFromServer') return l.Count, l[0].Content, l[2].Content"));

        // Marking an unknown id as read gives ParamInvalid. DeleteHistoryMessageByID(2) removes
        // b2. The list given to DeleteSpecifiedHistoryMessage names the ids that are kept: with {
        // 4 }, bob is left with only b3.
        Assert.Equal(new object[] { ErrorCode.Success, ErrorCode.ParamInvalid, ErrorCode.Success, ErrorCode.Success },
            Do(@"return api:SetMessageRead(4, true), api:SetMessageRead(99, true), api:DeleteHistoryMessageByID(2),
                api:DeleteSpecifiedHistoryMessage('bob', Chat.PrivateChat, { 4 })"));
        Do("api:QueryHistoryMessage('bob', Chat.PrivateChat, 0, 10, 0) api:GetHistoryContact()");
        TestGame.Frames(1);
        Assert.Equal(new[] { "b3" }, ((List<HistoryMsg>)TestGame.Lua("return select(4, last('OnQueryHistoryMessage'))")[0]).ConvertAll(h => h.Text));
        // b3 was marked read before, so bob's contact now shows no unread messages.
        Assert.Equal(new object[] { "bob", 0.0 }, TestGame.Lua("local l = last('OnGetContact') return l[0].ContactID, l[0].NotReadMsgNum"));

        // Deleting all private history leaves no contacts at all; the room message r1 was never
        // one.
        Do("api:DeleteHistoryMessage(Chat.PrivateChat, 0) api:GetHistoryContact()");
        TestGame.Frames(1);
        Assert.Equal(0.0, TestGame.Lua("return last('OnGetContact').Count")[0]);
    }

    [Fact]
    public void UserInfoIsKeptAndStatusIsOnlineForTheUserOnly()
    {
        // The Lua wrapper lets C# pass an IMUserInfo object into SetUserInfo through
        // LuaClientMTJ.CallLuaFunction.
        Start("function setInfo(info) return api:SetUserInfo(info) end");
        Assert.Equal(ErrorCode.Success, LuaClientMTJ.CallLuaFunction("setInfo", new IMUserInfo { NickName = "Me", Signature = "hi" })[0]);
        Do("api:GetUserInfo('me') api:GetUserInfo('ghost') api:QueryUserStatus('me') api:QueryUserStatus('bob')");
        Assert.Equal("OnGetUserInfo OnGetUserInfo OnQueryUserStatus OnQueryUserStatus", Names());
        object[] r = TestGame.Lua("return calls[1][1], calls[1][3], calls[2][1], calls[2][3], calls[3][3], calls[4][2], calls[4][3]");
        Assert.Equal(ErrorCode.Success, r[0]);
        Assert.Equal(("Me", "hi"), (((IMUserInfo)r[1]).NickName, ((IMUserInfo)r[1]).Signature));
        // An unknown user gives ParamInvalid with a nil info. Status is online only for the
        // logged-in 'me', so 'bob' is offline.
        Assert.Equal(new object[] { ErrorCode.ParamInvalid, null, UserStatus.STATUS_ONLINE, "bob", UserStatus.STATUS_OFFLINE }, r[2..]);
    }

    [Fact]
    public void BlockedSenderIsNotDeliveredUntilUnblocked()
    {
        Start();
        // Only the first two results are checked. Blocking an empty user id gives ParamInvalid and
        // raises no callback, so a single OnBlockUser is logged.
        Assert.Equal(new object[] { ErrorCode.Success, ErrorCode.ParamInvalid },
            Do(@"return api:BlockUser('me', true), api:BlockUser('', true),
                api:SendTextMessage('me', Chat.PrivateChat, 'x', 0), api:GetBlockUsers()")[..2]);
        // The send to the blocked 'me' is still accepted and reported, but no OnRecvMessage
        // follows.
        Assert.Equal("OnBlockUser OnSendMessageStatus OnGetBlockUsers", Names());
        Assert.Equal(new object[] { ErrorCode.Success, "me", true, 1.0, "me" },
            TestGame.Lua("local _, l = last('OnGetBlockUsers') return calls[1][1], calls[1][2], calls[1][3], l.Count, l[0]"));

        Do("api:UnBlockAllUser() api:SendTextMessage('me', Chat.PrivateChat, 'x', 0) api:GetBlockUsers()");
        // After UnBlockAllUser, delivery to 'me' resumes and the block list comes back empty.
        Assert.Equal("OnUnBlockAllUser OnSendMessageStatus OnRecvMessage OnGetBlockUsers", Names());
        Assert.Equal(0.0, TestGame.Lua("local _, l = last('OnGetBlockUsers') return l.Count")[0]);
    }

    [Fact]
    public void ForbiddenSpeakInfoAccusationsAndNotices()
    {
        Start();
        // ForbiddenSpeak is keyed by user id. While 'me' is logged in, bob's entry does not show
        // up, and GetForbiddenSpeakInfo reports an empty list.
        IMService.ForbiddenSpeak["bob"] = new List<ForbiddenSpeakInfo> { new ForbiddenSpeakInfo { ChannelID = "hall", IsForbidRoom = true, ReasonType = 2, EndTime = 1234 } };
        // Accusation and QueryNotice return plain numbers, so ParamInvalid (for the empty user id)
        // is compared as a double. That refused accusation raises no callback.
        Assert.Equal(new object[] { 0.0, 0.0, (double)ErrorCode.ParamInvalid },
            Do(@"api:GetForbiddenSpeakInfo()
                return api:Accusation('bob', Chat.PrivateChat, 1, 'spam', ''), api:QueryNotice(), api:Accusation('', Chat.RoomChat, 1, '', '')"));
        Assert.Equal("OnGetForbiddenSpeakInfo OnAccusationResultNotify", Names());
        // The accusation against bob, who has a forbidden-speak record, is reported as
        // ACCUSATIONRESULT_FROBIDDEN_SPEAK.
        Assert.Equal(new object[] { ErrorCode.Success, 0.0, AccusationDealResult.ACCUSATIONRESULT_FROBIDDEN_SPEAK, "bob" },
            TestGame.Lua("return calls[1][1], calls[1][2].Count, calls[2][1], calls[2][2]"));

        // 'me' has no record even though 'me' asked for its (empty) list above.
        Do("api:Logout() api:Login('bob', 'pw', '') api:GetForbiddenSpeakInfo() api:Accusation('me', Chat.PrivateChat, 1, '', '')");
        TestGame.Frames(1);
        Assert.Equal(new object[] { 1.0, "hall", true, 2.0, 1234.0, AccusationDealResult.ACCUSATIONRESULT_IGNORE },
            TestGame.Lua(@"local _, l = last('OnGetForbiddenSpeakInfo')
                return l.Count, l[0].ChannelID, l[0].IsForbidRoom, l[0].ReasonType, l[0].EndTime, (last('OnAccusationResultNotify'))"));
    }

    [Fact]
    public void LocationComesFromTheDeviceAndNeighboursFromTheService()
    {
        // nearby clears calls itself because it is called through TestGame.Lua, not Do. Before any
        // device position is known, it answers UnknowLocation.
        Start("function nearby() calls = {} return api:GetNearbyObjects(1, '', YIMEngine.DistrictLevel.DISTRICT_CITY, true) end");
        // Every location shares longitude 2.35, so distances below depend only on the latitude
        // gap.
        GeographyLocation At(double latitude, string city) => new GeographyLocation { Country = "FR", City = city, Latitude = latitude, Longitude = 2.35 };
        Assert.Equal(ErrorCode.UnknowLocation, TestGame.Lua("return nearby()")[0]);
        Do("api:GetCurrentLocation()");
        Assert.Equal("OnUpdateLocation", Names());
        Assert.Equal(new object[] { ErrorCode.UnknowLocation, null }, TestGame.Lua("return last('OnUpdateLocation')"));

        // Device, ann and bob are now all known in Paris.
        IMService.DevicePosition = At(48.85, "Paris");
        IMService.Locations["ann"] = At(48.87, "Paris");
        IMService.Locations["bob"] = At(48.86, "Paris");
        Do("api:GetCurrentLocation()");
        Assert.Equal("OnUpdateLocation", Names());
        Assert.Equal(new object[] { ErrorCode.Success, "Paris", 48.85 }, TestGame.Lua("local c, l = last('OnUpdateLocation') return c, l.City, l.Latitude"));

        Assert.Equal(ErrorCode.Success, TestGame.Lua("return nearby()")[0]);
        TestGame.Frames(1);
        // Only one neighbour is returned: bob, 0.01° of latitude away at 1112. Both distance
        // bounds equal that same 1112.
        Assert.Equal(new object[] { ErrorCode.Success, 1.0, "bob", 1112.0, 1112.0, 1112.0 },
            TestGame.Lua("local c, l, s, e = last('OnGetNearbyObjects') return c, l.Count, l[0].UserID, l[0].Distance, s, e"));

        Do("api:GetDistance('ann')");
        Assert.Equal("OnGetDistance", Names());
        // ann is 0.02° away, twice bob's gap, and gets twice his distance: 2224.
        Assert.Equal(new object[] { ErrorCode.Success, 2224.0 }, TestGame.Lua("return calls[1][1], calls[1][3]"));
    }

    [Fact]
    public void TranslationCallsTheLuaFunctionAndTheFilterMasksWords()
    {
        Start();
        // The Lua function passed in is the completion callback, and it is not called until a
        // frame runs.
        Do("api:TranslateText('bonjour', YIMEngine.LanguageCode.LANG_EN, YIMEngine.LanguageCode.LANG_FR, function(...) tr = table.pack(...) end)");
        Assert.Null(TestGame.Lua("return tr")[0]);
        TestGame.Frames(1);
        // Traced: the text comes back unchanged, followed by LANG_FR and then LANG_EN, which is
        // the reverse of the order they were passed in.
        Assert.Equal(new object[] { ErrorCode.Success, "bonjour", LanguageCode.LANG_FR, LanguageCode.LANG_EN }, TestGame.Lua("return table.unpack(tr, 1, tr.n)"));
        // GetFilterText is called on the IMAPI class itself and masks a flagged word with one
        // asterisk per letter.
        Assert.Equal("You *****", TestGame.Lua("return YIMEngine.IMAPI.GetFilterText('You IDIOT')")[0]);
    }

    [Fact]
    public void ResumeAfterPauseReconnectsALoggedInClient()
    {
        Start();
        Do("api:OnResume()");
        // A resume without a preceding pause triggers no reconnect.
        Assert.Equal("", Names());
        Do("api:OnPause() api:OnResume()");
        Assert.Equal("OnStartReconnect OnRecvReconnectResult", Names());
        Assert.Equal(ReconnectResult.RECONNECTRESULT_SUCCESS, TestGame.Lua("return last('OnRecvReconnectResult')")[0]);
        Do("api:Logout() api:OnPause() api:OnResume()");
        // Once logged out, pause and resume raise no reconnect callbacks.
        Assert.Equal("OnLogout", Names());
    }

    [Fact]
    public void ListenerHelpersFromCSharp()
    {
        Start();
        // The listener component is looked up by its game object name.
        MyYIMListen listen = GameObject.Find("MyYIMListen").GetComponent<MyYIMListen>();
        ulong id = 0;
        // The C# helper fills the request id through ref, and the custom text arrives in Lua as
        // the extra argument.
        Assert.Equal(ErrorCode.Success, listen.SendCustomMessage("me", ChatType.PrivateChat, "签名 ✓", ref id));
        Assert.Equal(1UL, id);
        Assert.Equal("OnSendMessageStatus OnRecvMessage", Names());
        Assert.Equal("签名 ✓", TestGame.Lua("return select(2, last('OnRecvMessage'))")[0]);

        int time = 0;
        // time is filled with the current Unix time in seconds. The checksum is the lowercase hex
        // SHA-1 of the secret followed by that time in decimal, hashed as ASCII. The check allows
        // up to 5 seconds between the call and the assertion.
        string checksum = listen.GetChecksum("s3cret", ref time);
        Assert.InRange(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - time, 0, 5);
        Assert.Equal(Convert.ToHexString(SHA1.HashData(Encoding.ASCII.GetBytes("s3cret" + time))).ToLowerInvariant(), checksum);

        // Entries are paired in order as key then value, so the four strings give two headers.
        Assert.Equal(new Dictionary<string, string> { ["a"] = "1", ["b"] = "2" }, listen.ArrayToHeaders(new[] { "a", "1", "b", "2" }));
    }
}
