using System.Collections.Generic;
using System.IO;
using LuaInterface;
using MoTianJi.Utils;
using UnityEngine;
using YIMEngine;

/// <summary>
/// The game's voice-message helper for Lua: records speech, plays, fetches, converts and removes
/// voice files through the IM SDK, and reports what it learns later through three Lua callbacks.
/// It is the SDK's DownloadListen; every other listener belongs to MyYIMListen.
/// </summary>
public class VoiceInterface : Tick, DownloadListen
{
    private static VoiceInterface ins;

    /// <summary>
    /// Whether it is in the frame loop.
    /// </summary>
    public bool isAdd;
    /// <summary>
    /// The last operation and its code.
    /// </summary>
    public string s_strLog;
    public string userId;

    private LuaFunction downloadCallback;
    private LuaFunction playEndCallback;
    private LuaFunction translateCallback;
    private string recordId;
    private string playPath;
    private readonly HashSet<string> urlsToPlay = new HashSet<string>();

    public static VoiceInterface GetIns()
    {
        if (ins == null)
        {
            ins = new VoiceInterface();
        }
        return ins;
    }

    public override void Update(float deltaTime)
    {
        CheckPlayEnd();
    }

    public int Init(string appKey, string appSecret)
    {
        return Log("Init", IMAPI.Instance().Init(appKey, appSecret, ServerZone.China));
    }

    public void SetLuaCallback(LuaFunction downloadCallback, LuaFunction playEndCallback, LuaFunction translateCallback)
    {
        this.downloadCallback = downloadCallback;
        this.playEndCallback = playEndCallback;
        this.translateCallback = translateCallback;
    }

    /// <summary>
    /// Tries up to tryTime times (once at least) while the answer is neither Success nor AlreadyLogin.
    /// </summary>
    public int Login(string user, int tryTime, int playmode)
    {
        userId = user;
        if (!isAdd)
        {
            Tick.Add(this);
            isAdd = true;
        }
        IMAPI api = IMAPI.Instance();
        api.SetDownloadListen(this);
        api.SetKeepRecordModel(playmode != 0);
        ErrorCode code;
        int tries = 0;
        do
        {
            code = api.Login(user, "", "");
        }
        while (++tries < tryTime && code != ErrorCode.Success && code != ErrorCode.AlreadyLogin);
        return Log("Login", code);
    }

    public int ReLogin(string user, int tryTime, int playmode)
    {
        IMAPI.Instance().Logout();
        return Login(user, tryTime, playmode);
    }

    public static void Logout()
    {
        ErrorCode code = IMAPI.Instance().Logout();
        if (ins != null)
        {
            ins.Log("Logout", code);
            if (ins.isAdd)
            {
                Tick.Remove(ins);
                ins.isAdd = false;
            }
        }
    }

    /// <summary>
    /// The started speech's request id, or null.
    /// </summary>
    public string RecordStart()
    {
        ulong requestId = 0;
        if (Log("RecordStart", IMAPI.Instance().StartAudioSpeech(ref requestId, true)) != (int)ErrorCode.Success)
        {
            return null;
        }
        recordId = requestId.ToString();
        return recordId;
    }

    /// <summary>
    /// { code, request id of the speech started last (null if none) }.
    /// </summary>
    public string[] RecordStop()
    {
        int code = Log("RecordStop", IMAPI.Instance().StopAudioSpeech());
        string[] result = new string[] { code.ToString(), recordId };
        recordId = null;
        return result;
    }

    public void UnloadVoice(string path)
    {
        if (path == playPath && IMAPI.Instance().IsPlaying())
        {
            StopPlayVoice();
        }
        if (File.Exists(path))
        {
            File.Delete(path);
        }
        s_strLog = "UnloadVoice " + path;
    }

    /// <summary>
    /// Converts the AMR file at path to a WAV file beside it; the third callback gets (code, WAV path).
    /// </summary>
    public void TranslateVoice(string path)
    {
        string wavPath = Path.ChangeExtension(path, ".wav");
        int code = Log("TranslateVoice", IMAPI.Instance().ConvertAMRToWav(path, wavPath));
        if (translateCallback != null)
        {
            translateCallback.Call(code, wavPath);
        }
    }

    public bool StopPlayVoice()
    {
        return Log("StopPlayVoice", IMAPI.Instance().StopPlayAudio()) == (int)ErrorCode.Success;
    }

    /// <summary>
    /// Downloads the voice at url into the audio cache; once it is there, OnDownloadByUrl plays it.
    /// </summary>
    public bool PlayVoice(string url)
    {
        IMAPI api = IMAPI.Instance();
        string savePath = Path.Combine(api.GetAudioCachePath(), Path.GetFileName(url));
        if (Log("PlayVoice", api.DownloadFileByUrl(url, savePath)) != (int)ErrorCode.Success)
        {
            return false;
        }
        urlsToPlay.Add(url);
        return true;
    }

    public bool PlayVoiceFile(string path)
    {
        CheckPlayEnd();
        if (Log("PlayVoiceFile", IMAPI.Instance().StartPlayAudio(path)) != (int)ErrorCode.Success)
        {
            return false;
        }
        playPath = path;
        return true;
    }

    public void OnDownload(ErrorCode errorcode, MessageInfoBase message, string savePath)
    {
        Log("Download", errorcode);
    }

    /// <summary>
    /// The first callback gets (code, url, local path); a voice that PlayVoice fetched then plays.
    /// </summary>
    public void OnDownloadByUrl(ErrorCode errorcode, string url, string savePath)
    {
        Log("DownloadByUrl", errorcode);
        if (downloadCallback != null)
        {
            downloadCallback.Call((int)errorcode, url, savePath);
        }
        if (urlsToPlay.Remove(url) && errorcode == ErrorCode.Success)
        {
            PlayVoiceFile(savePath);
        }
    }

    /// <summary>
    /// A playback started here that has ended, however it ended, goes to the second callback once.
    /// </summary>
    private void CheckPlayEnd()
    {
        if (playPath != null && !IMAPI.Instance().IsPlaying())
        {
            string path = playPath;
            playPath = null;
            if (playEndCallback != null)
            {
                playEndCallback.Call(path);
            }
        }
    }

    private int Log(string operation, ErrorCode code)
    {
        s_strLog = operation + " " + (int)code;
        Debug.Log("VoiceInterface " + s_strLog);
        return (int)code;
    }
}
