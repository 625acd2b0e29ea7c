/*
 * Exercises VoiceInterface from Lua: init and login with retries, re-login and logout, recording,
 * playback of local files and URLs, AMR-to-WAV translation and unloading. Each test gets a fresh
 * singleton and a game running MainLua, whose Main registers three callbacks. Tests advance frames
 * so queued callbacks run, then read the global table got back through TestGame.Lua.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;
using YIMEngine;

/// <summary>
/// VoiceInterface through its wrap. It is a process-wide singleton, so each test drops the instance
/// before it starts the game and when it ends; main.lua keeps what
/// the three callbacks and MyYIMListen.OnStopAudioSpeechStatus report.
/// </summary>
public class VoiceTests : IDisposable
{
    /// <summary>
    /// got.ends counts end-of-playback callbacks, so a test can tell one end from none. LoggedIn
    /// runs init and login in one call for tests that only need a session.
    /// </summary>
    const string MainLua = @"
        got = { ends = 0 }
        MyYIMListen = {}
        function MyYIMListen.OnLogin(code, id) got.onLogin = id end
        function MyYIMListen.OnStopAudioSpeechStatus(code, id, url, duration, size, path, text)
            got.speech = { code = tostring(code), url = url, path = path }
        end
        function Main()
            vi = VoiceInterface.GetIns()
            vi:SetLuaCallback(
                function(code, url, path) got.download = { code, url, path } end,
                function(path) got.ended = path; got.ends = got.ends + 1 end,
                function(code, wav) got.translate = { code, wav } end)
        end
        function LoggedIn() return vi:Init('key', 'secret'), vi:Login('u1', 3, 0) end";

    /// <summary>
    /// ErrorCode values come back from Lua as doubles, so this converts them for comparison.
    /// </summary>
    static double Code(ErrorCode code) => (int)code;

    public VoiceTests()
    {
        Dispose();
        TestGame.Start(MainLua);
    }

    /// <summary>Drops the singleton, so that no test meets another's callbacks or isAdd.</summary>
    public void Dispose()
    {
        typeof(VoiceInterface).GetField("ins", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    /// <summary>A silent 8 kHz 16-bit mono WAV file of the given length.</summary>
    static string Wav(double seconds)
    {
        string path = Path.Combine(IMAPI.Instance().GetAudioCachePath(), Guid.NewGuid().ToString("N") + ".wav");
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        // The sample count is seconds times 8000, and each sample takes 2 bytes. For example, 0.25
        // s gives 2000 samples and n = 4000 bytes of silence.
        int n = (int)(seconds * 8000) * 2;
        using BinaryWriter w = new BinaryWriter(File.Create(path));
        // This is the standard 44-byte RIFF header: RIFF size 36 + n, format 1 (PCM), one channel,
        // 8000 Hz, byte rate 16000, block align 2, 16 bits per sample.
        w.Write("RIFF"u8); w.Write(36 + n); w.Write("WAVEfmt "u8); w.Write(16); w.Write((short)1); w.Write((short)1);
        w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16); w.Write("data"u8); w.Write(n); w.Write(new byte[n]);
        return path;
    }

    [Fact]
    public void InitAndLoginWithRetries()
    {
        // Login before Init fails with EngineNotInit. It still logs the attempt and leaves inited
        // false.
        Assert.Equal(new object[] { Code(ErrorCode.EngineNotInit), "Login 1", false },
            TestGame.Lua("return vi:Login('u1', 3, 0), vi.s_strLog, YIMEngine.IMAPI.inited"));
        // After Init, login succeeds. A second login as the same user returns AlreadyLogin, keeps
        // userId and sets isAdd to true.
        Assert.Equal(new object[] { 0.0, 0.0, Code(ErrorCode.AlreadyLogin), "u1", true },
            TestGame.Lua("return vi:Init('key', 'secret'), vi:Login('u1', 3, 1), vi:Login('u1', 3, 1), vi.userId, vi.isAdd"));
        Assert.Equal("u1", IMAPI.Instance().User);
        Assert.True(IMAPI.Instance().KeepRecord);
        // OnLogin reaches Lua only after a frame, because events are delivered in the frame loop.
        TestGame.Frames(1);
        Assert.Equal("u1", TestGame.Lua("return got.onLogin")[0]);
    }

    [Fact]
    public void ReLoginAndLogoutLeavingTheFrameLoop()
    {
        string wav = Wav(0.1);
        Assert.Equal(new object[] { 0.0, "u2", "Login 0" },
            TestGame.Lua("LoggedIn() return vi:ReLogin('u2', 1, 0), vi.userId, vi.s_strLog"));
        Assert.Equal("u2", IMAPI.Instance().User);
        Assert.Equal(new object[] { false, "Logout 0", true },
            TestGame.Lua($"VoiceInterface.Logout() return vi.isAdd, vi.s_strLog, vi:PlayVoiceFile('{wav}')"));
        Assert.Null(IMAPI.Instance().User);
        TestGame.Frames(6);
        Assert.Equal(0.0, TestGame.Lua("return got.ends")[0]);
        // Logging in again puts the helper back in the frame loop, and the pending end callback
        // arrives in the next frame.
        Assert.Equal(new object[] { 0.0, true }, TestGame.Lua("return vi:Login('u3', 0, 0), vi.isAdd"));
        TestGame.Frames(1);
        Assert.Equal(new object[] { 1.0, wav }, TestGame.Lua("return got.ends, got.ended"));
    }

    [Fact]
    public void RecordStartAndStop()
    {
        // RecordStart returns nil without a login. After a login it returns the message id as a
        // string.
        Assert.Null(TestGame.Lua("vi:Init('key', 'secret') return vi:RecordStart()")[0]);
        object[] r = TestGame.Lua("vi:Login('u1', 1, 0) id = vi:RecordStart() return id");
        Assert.IsType<string>(r[0]);
        TestGame.Frames(15);
        // RecordStop returns a two-element array: the code as a string, "0" here, and the id that
        // RecordStart gave.
        Assert.Equal(new object[] { 2.0, "0", r[0] }, TestGame.Lua("local s = vi:RecordStop() return s.Length, s[0], s[1]"));
        TestGame.Frames(1);
        r = TestGame.Lua("return got.speech.code, got.speech.url, got.speech.path");
        Assert.Equal("Success", r[0]);
        // The speech callback's URL is built from the numeric id with IMService.UrlOf, and its
        // path names a file that exists.
        Assert.Equal(IMService.UrlOf(ulong.Parse((string)TestGame.Lua("return id")[0])), r[1]);
        Assert.True(File.Exists((string)r[2]));
        // A second stop with no recording running gives PTT_NotStartRecord and no id.
        Assert.Equal(new object[] { ((int)ErrorCode.PTT_NotStartRecord).ToString(), null },
            TestGame.Lua("local s = vi:RecordStop() return s[0], s[1]"));
    }

    [Fact]
    public void PlayLocalFileUntilTheEndCallback()
    {
        string wav = Wav(0.25);
        Assert.Equal(true, TestGame.Lua($"LoggedIn() return vi:PlayVoiceFile('{wav}')")[0]);
        // With 0.25 s of audio there is no end callback after 7 frames, and exactly one after 5
        // more.
        TestGame.Frames(7);
        Assert.Equal(0.0, TestGame.Lua("return got.ends")[0]);
        TestGame.Frames(5);
        Assert.Equal(new object[] { 1.0, wav }, TestGame.Lua("return got.ends, got.ended"));
    }

    [Fact]
    public void StopPlayback()
    {
        string wav = Wav(1);
        // Stopping still reports the end, once, on the next frame. A second stop returns false
        // because nothing is playing.
        Assert.Equal(new object[] { true, true, "StopPlayVoice 0" },
            TestGame.Lua($"LoggedIn() return vi:PlayVoiceFile('{wav}'), vi:StopPlayVoice(), vi.s_strLog"));
        Assert.False(IMAPI.Instance().IsPlaying());
        TestGame.Frames(1);
        Assert.Equal(new object[] { 1.0, wav, false }, TestGame.Lua("return got.ends, got.ended, vi:StopPlayVoice()"));
    }

    [Fact]
    public void PlayByUrlThroughTheDownloadCallback()
    {
        // IMService.Files maps URLs to their bytes. A URL missing from it makes PlayVoice return
        // false.
        IMService.Files["im://files/voice.wav"] = File.ReadAllBytes(Wav(0.1));
        Assert.Equal(new object[] { true, false },
            TestGame.Lua("LoggedIn() return vi:PlayVoice('im://files/voice.wav'), vi:PlayVoice('im://files/missing.wav')"));
        TestGame.Frames(1);
        // The download is saved under the audio cache path with the URL's file name. Playback
        // starts right after the download callback.
        string saved = Path.Combine(IMAPI.Instance().GetAudioCachePath(), "voice.wav");
        Assert.Equal(new object[] { 0.0, "im://files/voice.wav", saved },
            TestGame.Lua("return got.download[1], got.download[2], got.download[3]"));
        Assert.True(IMAPI.Instance().IsPlaying());
        TestGame.Frames(6);
        Assert.Equal(saved, TestGame.Lua("return got.ended")[0]);
    }

    [Fact]
    public void TranslateVoiceConvertsAmrToWav()
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string amr = Path.Combine(dir, "voice.amr"), text = Path.Combine(dir, "note.txt");
        byte[] frame = new byte[32];
        // 50 frames of 20 ms each make one second of audio after the #!AMR header.
        frame[0] = 7 << 3 | 4; // 12.2 kbit/s: a header byte and 31 bytes, 20 ms
        using (FileStream f = File.Create(amr))
        {
            f.Write(Encoding.ASCII.GetBytes("#!AMR\n"));
            for (int i = 0; i < 50; i++) { f.Write(frame); }
        }
        File.WriteAllText(text, "not a voice");
        string wav = Path.Combine(dir, "voice.wav");
        // The WAV is written beside the source with the same base name. The callback runs before
        // TranslateVoice returns, so got can be read in the same chunk.
        Assert.Equal(new object[] { 0.0, wav }, TestGame.Lua($"vi:TranslateVoice('{amr}') return got.translate[1], got.translate[2]"));
        // A file without the AMR header fails with UnsupportFormat. The callback still receives
        // the path the WAV would have had.
        Assert.Equal(new object[] { Code(ErrorCode.UnsupportFormat), Path.Combine(dir, "note.wav") },
            TestGame.Lua($"vi:TranslateVoice('{text}') return got.translate[1], got.translate[2]"));
    }

    [Fact]
    public void UnloadVoiceStopsAndRemovesIt()
    {
        string wav = Wav(1);
        Assert.Equal(new object[] { true, "UnloadVoice " + wav },
            TestGame.Lua($"LoggedIn() local ok = vi:PlayVoiceFile('{wav}') vi:UnloadVoice('{wav}') return ok, vi.s_strLog"));
        Assert.False(File.Exists(wav));
        Assert.False(IMAPI.Instance().IsPlaying());
    }

    [Fact]
    public void WrapRules()
    {
        // Calling GetIns or Logout with a colon passes the table as an extra argument, which the
        // wrap rejects. A nil callback is rejected too.
        object[] r = TestGame.Lua(@"
            local okGet = pcall(function() return VoiceInterface:GetIns() end)
            local okLogout = pcall(function() VoiceInterface:Logout() end)
            local okNil = pcall(function() vi:SetLuaCallback(nil, function() end, function() end) end)
            return VoiceInterface.GetIns() == vi, okGet, okLogout, okNil");
        Assert.Equal(new object[] { true, false, false, false }, r);
        // Logout without a session logs NotLogin and leaves isAdd false.
        TestGame.Lua("VoiceInterface.Logout()");
        Assert.Equal(new object[] { false, "Logout " + (int)ErrorCode.NotLogin }, TestGame.Lua("return vi.isAdd, vi.s_strLog"));
    }
}
