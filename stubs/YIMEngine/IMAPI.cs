// Stand-in for the IM SDK's client (the SDK's C# side is not available): every call that the wrap
// makes, answered from the in-process IMService. Answers reach the listener of their kind on the
// next frame, delivered by the IMCallbacks component that Init adds; the microphone records silence.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

namespace YIMEngine
{
    public class IMAPI
    {
        public static bool inited;
        const string RunnerName = "IMCallbacks";
        const int SampleRate = 8000;
        static readonly int[] AmrFrameBytes = { 12, 13, 15, 17, 19, 20, 26, 31, 5, 0, 0, 0, 0, 0, 0, 0 };
        static IMAPI instance;

        LoginListen loginListen;
        MessageListen messageListen;
        ChatRoomListen roomListen;
        DownloadListen downloadListen;
        ContactListen contactListen;
        AudioPlayListen audioListen;
        LocationListen locationListen;
        NoticeListen noticeListen;
        ReconnectListen reconnectListen;
        readonly Queue<Action> pending = new Queue<Action>();
        readonly List<HistoryMsg> history = new List<HistoryMsg>();
        ulong lastRequestID;
        string audioCachePath;
        Recording recording;
        string playing;
        float playLeft;
        bool paused;
        uint nearbyFrom;

        /// <summary>The logged-in user, or null.</summary>
        public string User { get; private set; }
        /// <summary>Room → the switch that SetAutoRecvMsg / SetRoomHistoryMessageSwitch last set.</summary>
        public readonly Dictionary<string, bool> AutoRecvMsg = new Dictionary<string, bool>();
        public readonly Dictionary<string, bool> RoomHistorySwitch = new Dictionary<string, bool>();
        public float Volume { get; private set; } = 1;
        public SpeechLanguage SpeechLanguage { get; private set; }
        public bool KeepRecord { get; private set; }
        public bool OnlyRecognizeSpeechText { get; private set; }
        public uint UpdateInterval { get; private set; }

        class Recording
        {
            public ulong ID;
            public string Receiver;
            public ChatType ChatType;
            public bool Speech;
            public float Seconds;
        }

        public static IMAPI Instance()
        {
            return instance ??= new IMAPI();
        }

        /// <summary>Starts over (for tests): a new client, not inited, a fresh IMService.</summary>
        public static void Reset()
        {
            instance = null;
            inited = false;
            IMService.Reset();
            GameObject go = GameObject.Find(RunnerName);
            if (go != null)
            {
                UnityEngine.Object.Destroy(go);
            }
        }

        public static int GetSDKVer()
        {
            return 1;
        }

        public void SetLoginListen(LoginListen listen) { loginListen = listen; }
        public void SetMessageListen(MessageListen listen) { messageListen = listen; }
        public void SetChatRoomListen(ChatRoomListen listen) { roomListen = listen; }
        public void SetDownloadListen(DownloadListen listen) { downloadListen = listen; }
        public void SetContactListen(ContactListen listen) { contactListen = listen; }
        public void SetAudioPlayListen(AudioPlayListen listen) { audioListen = listen; }
        public void SetLocationListen(LocationListen listen) { locationListen = listen; }
        public void SetNoticeListen(NoticeListen listen) { noticeListen = listen; }
        public void SetReconnectListen(ReconnectListen listen) { reconnectListen = listen; }

        void Post(Action callback)
        {
            pending.Enqueue(callback);
        }

        /// <summary>One frame: recording and playback go on, and the answers pending so far are delivered.</summary>
        internal void Update(float deltaTime)
        {
            if (recording != null)
            {
                recording.Seconds += deltaTime;
            }
            if (playing != null && (playLeft -= deltaTime) <= 0)
            {
                string path = playing;
                playing = null;
                Post(() => audioListen?.OnPlayCompletion(ErrorCode.Success, path));
            }
            for (int n = pending.Count; n > 0; n--)
            {
                try
                {
                    pending.Dequeue()();
                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                }
            }
        }

        public ErrorCode Init(string strAppKey, string strSecret, ServerZone serverZone)
        {
            if (string.IsNullOrEmpty(strAppKey) || string.IsNullOrEmpty(strSecret))
            {
                return ErrorCode.InvalidAppkey;
            }
            inited = true;
            if (GameObject.Find(RunnerName) == null)
            {
                GameObject go = new GameObject(RunnerName);
                go.AddComponent<IMCallbacks>();
                UnityEngine.Object.DontDestroyOnLoad(go);
            }
            return ErrorCode.Success;
        }

        /// <summary>
        /// The password and token are ignored: any non-empty ID logs in at once, with no
        /// credentials checked, unlike the SDK, whose login is authenticated by its server.
        /// </summary>
        public ErrorCode Login(string strYouMeID, string strPasswd, string strToken)
        {
            if (!inited)
            {
                return ErrorCode.EngineNotInit;
            }
            if (string.IsNullOrEmpty(strYouMeID))
            {
                return ErrorCode.ParamInvalid;
            }
            if (User != null)
            {
                return ErrorCode.AlreadyLogin;
            }
            User = strYouMeID;
            Post(() => loginListen?.OnLogin(ErrorCode.Success, strYouMeID));
            return ErrorCode.Success;
        }

        public ErrorCode Logout()
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            foreach (HashSet<string> members in IMService.Rooms.Values)
            {
                members.Remove(User);
            }
            User = null;
            recording = null;
            Post(() => loginListen?.OnLogout());
            return ErrorCode.Success;
        }

        // Messages

        ErrorCode Check(string receiver, ChatType chatType)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            if (string.IsNullOrEmpty(receiver))
            {
                return ErrorCode.ReceiverEmpty;
            }
            return chatType == ChatType.PrivateChat || chatType == ChatType.RoomChat ? ErrorCode.Success : ErrorCode.InvalidChatType;
        }

        ErrorCode Send(MessageInfoBase m, string receiver, ChatType chatType, MessageBodyType type, ref ulong iRequestID)
        {
            ErrorCode code = Check(receiver, chatType);
            if (code != ErrorCode.Success)
            {
                return code;
            }
            ulong id = iRequestID = ++lastRequestID;
            Deliver(m, id, receiver, chatType, type, () => messageListen?.OnSendMessageStatus(id, ErrorCode.Success, m.CreateTime, false, 0, 0));
            return ErrorCode.Success;
        }

        /// <summary>
        /// The service keeps the message, the local history too; the send status is answered, and
        /// a message to the logged-in user (a gift: to its anchor) comes back unless its sender is blocked.
        /// </summary>
        void Deliver(MessageInfoBase m, ulong id, string receiver, ChatType chatType, MessageBodyType type, Action status)
        {
            m.RequestID = id;
            m.ChatType = chatType;
            m.MessageType = type;
            m.SenderID = User;
            m.ReceiveID = receiver;
            m.CreateTime = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            IMService.Messages.Add(m);
            history.Add(new HistoryMsg
            {
                MessageID = id, ChatType = chatType, MessageType = type, SenderID = User, ReceiveID = receiver,
                CreateTime = m.CreateTime,
                Text = m switch
                {
                    TextMessage t => t.Content,
                    CustomMessage c => Encoding.UTF8.GetString(c.Content ?? new byte[0]),
                    VoiceMessage v => v.Text,
                    FileMessage f => f.FileName,
                    _ => null
                }
            });
            Post(status);
            string to = m is GiftMessage g ? g.Anchor : chatType == ChatType.PrivateChat ? receiver : null;
            if (to == User && !IMService.Of(IMService.Blocked, User).Contains(User))
            {
                MessageInfoBase copy = IMService.Copy(m);
                Post(() => messageListen?.OnRecvMessage(copy));
            }
        }

        public ErrorCode SendTextMessage(string strRecvID, ChatType chatType, string strContent, ref ulong iRequestID)
        {
            return Send(new TextMessage { Content = strContent }, strRecvID, chatType, MessageBodyType.TXT, ref iRequestID);
        }

        public ErrorCode SendCustomMessage(string strRecvID, ChatType chatType, byte[] customMsg, ref ulong iRequestID)
        {
            return Send(new CustomMessage { Content = customMsg }, strRecvID, chatType, MessageBodyType.CustomMesssage, ref iRequestID);
        }

        public ErrorCode SendFile(string strRecvID, ChatType chatType, string strFilePath, string strExtParam, FileType fileType, ref ulong iRequestID)
        {
            ErrorCode code = Check(strRecvID, chatType);
            if (code != ErrorCode.Success)
            {
                return code;
            }
            if (!File.Exists(strFilePath))
            {
                return ErrorCode.FileNotExist;
            }
            FileInfo file = new FileInfo(strFilePath);
            FileMessage m = new FileMessage
            {
                FileName = file.Name, FileSize = (int)file.Length, FileExtension = file.Extension.TrimStart('.'),
                ExtParam = strExtParam, FileType = fileType
            };
            byte[] content = File.ReadAllBytes(strFilePath);
            code = Send(m, strRecvID, chatType, MessageBodyType.File, ref iRequestID);
            IMService.Files[IMService.UrlOf(iRequestID)] = content;
            return code;
        }

        /// <summary>A gift to an anchor, sent in the room strChannel.</summary>
        public ErrorCode SendGift(string strAnchorId, string strChannel, int iGiftId, int iGiftCount, ExtraGifParam extParam, ref ulong iRequestID)
        {
            if (User != null && string.IsNullOrEmpty(strAnchorId))
            {
                return ErrorCode.ReceiverEmpty;
            }
            GiftMessage m = new GiftMessage { Anchor = strAnchorId, GiftID = iGiftId, GiftCount = iGiftCount, ExtParam = extParam };
            return Send(m, strChannel, ChatType.RoomChat, MessageBodyType.Gift, ref iRequestID);
        }

        public ErrorCode MultiSendTextMessage(List<string> receivers, string strText)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            if (receivers == null || receivers.Count == 0 || receivers.Exists(string.IsNullOrEmpty))
            {
                return ErrorCode.ReceiverEmpty;
            }
            foreach (string receiver in receivers)
            {
                ulong id = 0;
                SendTextMessage(receiver, ChatType.PrivateChat, strText, ref id);
            }
            return ErrorCode.Success;
        }

        public MessageInfoBase GetMessage(JsonData data)
        {
            return data == null ? null : IMService.Decode(data.Node);
        }

        // Audio: recording, speech, download, playback

        public ErrorCode SendAudioMessage(string strRecvID, ChatType chatType, ref ulong iRequestID)
        {
            return StartRecording(strRecvID, chatType, false, ref iRequestID);
        }

        public ErrorCode SendOnlyAudioMessage(string strRecvID, ChatType chatType, ref ulong iRequestID)
        {
            return StartRecording(strRecvID, chatType, false, ref iRequestID);
        }

        /// <summary>
        /// The translate argument is ignored here, so no translation is ever produced, unlike the
        /// SDK, which translates the recognized speech when it is true.
        /// </summary>
        public ErrorCode StartAudioSpeech(ref ulong iRequestID, bool translate)
        {
            return StartRecording(null, ChatType.Unknow, true, ref iRequestID);
        }

        ErrorCode StartRecording(string receiver, ChatType chatType, bool speech, ref ulong iRequestID)
        {
            ErrorCode code = speech ? (User == null ? ErrorCode.NotLogin : ErrorCode.Success) : Check(receiver, chatType);
            if (code != ErrorCode.Success)
            {
                return code;
            }
            if (recording != null)
            {
                return ErrorCode.PTT_IsSpeeching;
            }
            if (IMService.MicrophoneStatus != AudioDeviceStatus.STATUS_AVAILABLE)
            {
                return ErrorCode.PTT_DeviceStatusError;
            }
            iRequestID = ++lastRequestID;
            recording = new Recording { ID = iRequestID, Receiver = receiver, ChatType = chatType, Speech = speech };
            return ErrorCode.Success;
        }

        /// <summary>Ends the recording as a silent WAV file in the audio cache, kept by the service too.</summary>
        Recording StopRecording(bool speech, out string path, out int duration, out int size)
        {
            Recording r = recording;
            path = null;
            duration = size = 0;
            if (r == null || r.Speech != speech)
            {
                return null;
            }
            recording = null;
            byte[] wav = Wav(r.Seconds);
            path = Path.Combine(GetAudioCachePath(), r.ID + ".wav");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, wav);
            IMService.Files[IMService.UrlOf(r.ID)] = wav;
            duration = (int)Math.Round(r.Seconds, MidpointRounding.AwayFromZero);
            size = wav.Length;
            return r;
        }

        static byte[] Wav(float seconds)
        {
            int n = (int)(seconds * SampleRate) * 2;
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            w.Write("RIFF"u8);
            w.Write(36 + n);
            w.Write("WAVEfmt "u8);
            w.Write(16);
            w.Write((short)1);
            w.Write((short)1);
            w.Write(SampleRate);
            w.Write(SampleRate * 2);
            w.Write((short)2);
            w.Write((short)16);
            w.Write("data"u8);
            w.Write(n);
            w.Write(new byte[n]);
            return stream.ToArray();
        }

        public ErrorCode StopAudioMessage(string strParam)
        {
            Recording r = StopRecording(false, out string path, out int duration, out int size);
            if (r == null)
            {
                return ErrorCode.PTT_NotStartRecord;
            }
            VoiceMessage m = new VoiceMessage { Duration = duration, Text = "", Param = strParam };
            Post(() => messageListen?.OnStartSendAudioMessage(r.ID, ErrorCode.Success, m.Text, path, duration));
            Deliver(m, r.ID, r.Receiver, r.ChatType, MessageBodyType.Voice,
                () => messageListen?.OnSendAudioMessageStatus(r.ID, ErrorCode.Success, m.Text, path, duration, m.CreateTime, false, 0, 0));
            return ErrorCode.Success;
        }

        public ErrorCode CancleAudioMessage()
        {
            if (recording == null || recording.Speech)
            {
                return ErrorCode.PTT_NotStartRecord;
            }
            recording = null;
            return ErrorCode.Success;
        }

        public ErrorCode StopAudioSpeech()
        {
            Recording r = StopRecording(true, out string path, out int duration, out int size);
            if (r == null)
            {
                return ErrorCode.PTT_NotStartRecord;
            }
            // The recognized text is always empty in this stub, since it records only silence and
            // runs no speech recognition, unlike the SDK, which reports the text its service
            // recognized.
            if (OnlyRecognizeSpeechText)
            {
                Post(() => messageListen?.OnGetRecognizeSpeechText(r.ID, ErrorCode.Success, ""));
            }
            else
            {
                Post(() => messageListen?.OnStopAudioSpeechStatus(ErrorCode.Success, r.ID, IMService.UrlOf(r.ID), duration, size, path, ""));
            }
            return ErrorCode.Success;
        }

        public ErrorCode ConvertAMRToWav(string strSrcPath, string strDestPath)
        {
            if (!File.Exists(strSrcPath))
            {
                return ErrorCode.FileNotExist;
            }
            byte[] amr = File.ReadAllBytes(strSrcPath);
            if (amr.Length < 6 || Encoding.ASCII.GetString(amr, 0, 6) != "#!AMR\n")
            {
                return ErrorCode.UnsupportFormat;
            }
            int frames = 0;
            for (int i = 6; i < amr.Length; frames++)
            {
                i += 1 + AmrFrameBytes[(amr[i] >> 3) & 15];
            }
            File.WriteAllBytes(strDestPath, Wav(frames * 0.02f));
            return ErrorCode.Success;
        }

        public ErrorCode DownloadAudioFile(ulong iMessageID, string strSavePath)
        {
            ErrorCode code = Save(IMService.UrlOf(iMessageID), strSavePath);
            if (code == ErrorCode.Success)
            {
                MessageInfoBase m = IMService.Copy(IMService.Messages.Find(x => x.RequestID == iMessageID));
                Post(() => downloadListen?.OnDownload(ErrorCode.Success, m, strSavePath));
            }
            return code;
        }

        public ErrorCode DownloadFileByUrl(string strFromUrl, string strSavePath)
        {
            ErrorCode code = Save(strFromUrl, strSavePath);
            if (code == ErrorCode.Success)
            {
                Post(() => downloadListen?.OnDownloadByUrl(ErrorCode.Success, strFromUrl, strSavePath));
            }
            return code;
        }

        ErrorCode Save(string url, string path)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            if (string.IsNullOrEmpty(path))
            {
                return ErrorCode.ParamInvalid;
            }
            if (!IMService.Files.TryGetValue(url, out byte[] data))
            {
                return ErrorCode.FileNotExist;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllBytes(path, data);
            return ErrorCode.Success;
        }

        public ErrorCode StartPlayAudio(string path)
        {
            if (!inited)
            {
                return ErrorCode.EngineNotInit;
            }
            if (playing != null)
            {
                return ErrorCode.PTT_IsPlaying;
            }
            if (!File.Exists(path))
            {
                return ErrorCode.PTT_FileNotExist;
            }
            byte[] wav = File.ReadAllBytes(path);
            if (wav.Length < 44 || Encoding.ASCII.GetString(wav, 0, 4) != "RIFF" || BitConverter.ToInt32(wav, 28) <= 0)
            {
                return ErrorCode.UnsupportFormat;
            }
            playLeft = BitConverter.ToInt32(wav, 40) / (float)BitConverter.ToInt32(wav, 28);
            playing = path;
            return ErrorCode.Success;
        }

        public ErrorCode StopPlayAudio()
        {
            if (playing == null)
            {
                return ErrorCode.PTT_NotStartPlay;
            }
            string path = playing;
            playing = null;
            Post(() => audioListen?.OnPlayCompletion(ErrorCode.PTT_CancelPlay, path));
            return ErrorCode.Success;
        }

        public bool IsPlaying()
        {
            return playing != null;
        }

        public void SetVolume(float fVolume) { Volume = fVolume; }
        public void SetKeepRecordModel(bool keep) { KeepRecord = keep; }
        public void SetAudioCachePath(string path) { audioCachePath = path; }

        public string GetAudioCachePath()
        {
            return audioCachePath ?? Path.Combine(Application.temporaryCachePath, "IMAudio");
        }

        public bool ClearAudioCachePath()
        {
            try
            {
                string dir = GetAudioCachePath();
                if (Directory.Exists(dir))
                {
                    foreach (string file in Directory.GetFiles(dir))
                    {
                        File.Delete(file);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public int SetSpeechRecognizeLanguage(SpeechLanguage language)
        {
            SpeechLanguage = language;
            return (int)ErrorCode.Success;
        }

        public ErrorCode SetOnlyRecognizeSpeechText(bool recognition)
        {
            OnlyRecognizeSpeechText = recognition;
            return ErrorCode.Success;
        }

        public int GetMicrophoneStatus()
        {
            AudioDeviceStatus status = IMService.MicrophoneStatus;
            Post(() => audioListen?.OnGetMicrophoneStatus(status));
            return (int)ErrorCode.Success;
        }

        // Rooms

        public ErrorCode JoinChatRoom(string strChatRoomID)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            if (string.IsNullOrEmpty(strChatRoomID))
            {
                return ErrorCode.ParamInvalid;
            }
            IMService.Of(IMService.Rooms, strChatRoomID).Add(User);
            Post(() => roomListen?.OnJoinRoom(ErrorCode.Success, strChatRoomID));
            return ErrorCode.Success;
        }

        /// <summary>OnLeaveRoom answers ParamInvalid for a room the user is not in.</summary>
        public ErrorCode LeaveChatRoom(string strChatRoomID)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            bool left = IMService.Rooms.TryGetValue(strChatRoomID, out HashSet<string> members) && members.Remove(User);
            Post(() => roomListen?.OnLeaveRoom(left ? ErrorCode.Success : ErrorCode.ParamInvalid, strChatRoomID));
            return ErrorCode.Success;
        }

        public ErrorCode GetRoomMemberCount(string strChatRoomID)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            uint count = IMService.Rooms.TryGetValue(strChatRoomID, out HashSet<string> members) ? (uint)members.Count : 0;
            Post(() => roomListen?.OnGetRoomMemberCount(ErrorCode.Success, strChatRoomID, count));
            return ErrorCode.Success;
        }

        public int SetAutoRecvMsg(List<string> roomIDs, bool bAutoRecv)
        {
            return (int)SetSwitch(AutoRecvMsg, roomIDs, bAutoRecv);
        }

        public void SetRoomHistoryMessageSwitch(List<string> roomIDs, bool bSave)
        {
            SetSwitch(RoomHistorySwitch, roomIDs, bSave);
        }

        static ErrorCode SetSwitch(Dictionary<string, bool> switches, List<string> roomIDs, bool on)
        {
            if (roomIDs == null)
            {
                return ErrorCode.ParamInvalid;
            }
            roomIDs.ForEach(room => switches[room] = on);
            return ErrorCode.Success;
        }

        public ErrorCode GetNewMessage(List<string> roomIDs)
        {
            return User == null ? ErrorCode.NotLogin : roomIDs == null ? ErrorCode.ParamInvalid : ErrorCode.Success;
        }

        // History and contacts

        string SessionOf(HistoryMsg h)
        {
            return h.ChatType == ChatType.RoomChat || h.SenderID == User ? h.ReceiveID : h.SenderID;
        }

        /// <summary>count items of list: the newest (before the rest) or the oldest; remain counts the rest.</summary>
        static List<T> Page<T>(List<T> list, int count, bool newest, out int remain)
        {
            int take = Math.Clamp(count, 0, list.Count);
            remain = list.Count - take;
            return newest ? list.GetRange(list.Count - take, take) : list.GetRange(0, take);
        }

        /// <summary>direction 0: the count messages before startMessageID (0: the newest); 1: those after it.</summary>
        public ErrorCode QueryHistoryMessage(string targetID, ChatType chatType, ulong startMessageID, int count, int direction)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            List<HistoryMsg> all = history.FindAll(h => h.ChatType == chatType && SessionOf(h) == targetID
                && (startMessageID == 0 || (direction == 0 ? h.MessageID < startMessageID : h.MessageID > startMessageID)));
            List<HistoryMsg> page = Page(all, count, direction == 0, out int remain);
            Post(() => messageListen?.OnQueryHistoryMessage(ErrorCode.Success, targetID, remain, page));
            return ErrorCode.Success;
        }

        /// <summary>Deletes the chat type's messages created before time (0: all).</summary>
        public ErrorCode DeleteHistoryMessage(ChatType chatType, ulong time)
        {
            history.RemoveAll(h => h.ChatType == chatType && (time == 0 || h.CreateTime < time));
            return ErrorCode.Success;
        }

        public ErrorCode DeleteHistoryMessageByID(ulong messageID)
        {
            return history.RemoveAll(h => h.MessageID == messageID) > 0 ? ErrorCode.Success : ErrorCode.ParamInvalid;
        }

        /// <summary>Deletes the session's messages except those in excludeMesList.</summary>
        public ErrorCode DeleteSpecifiedHistoryMessage(string targetID, ChatType chatType, ulong[] excludeMesList)
        {
            if (excludeMesList == null)
            {
                return ErrorCode.ParamInvalid;
            }
            history.RemoveAll(h => h.ChatType == chatType && SessionOf(h) == targetID && !excludeMesList.Contains(h.MessageID));
            return ErrorCode.Success;
        }

        public ErrorCode SetMessageRead(ulong messageID, bool read)
        {
            HistoryMsg h = history.Find(x => x.MessageID == messageID);
            if (h == null)
            {
                return ErrorCode.ParamInvalid;
            }
            h.IsRead = read;
            return ErrorCode.Success;
        }

        /// <summary>direction 0: the newest count messages of the room; 1: the oldest.</summary>
        public ErrorCode QueryRoomHistoryMessageFromServer(string roomID, int count, int direction)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            List<MessageInfoBase> all = IMService.Messages.FindAll(m => m.ChatType == ChatType.RoomChat && m.ReceiveID == roomID);
            List<MessageInfoBase> page = Page(all, count, direction == 0, out int remain).ConvertAll(IMService.Copy);
            Post(() => messageListen?.OnQueryRoomHistoryMessageFromServer(ErrorCode.Success, roomID, remain, page));
            return ErrorCode.Success;
        }

        /// <summary>
        /// The private messages between the user and userID with IDs from startMessageID to
        /// endMessageID (0: no bound); direction 0: the newest count of them, 1: the oldest.
        /// </summary>
        public ErrorCode QuerySessionHistoryMsgFromServer(string userID, ulong startMessageID, ulong endMessageID, uint count, uint direction)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            List<MessageInfoBase> all = IMService.Messages.FindAll(m => m.ChatType == ChatType.PrivateChat
                && ((m.SenderID == User && m.ReceiveID == userID) || (m.SenderID == userID && m.ReceiveID == User))
                && m.RequestID >= startMessageID && (endMessageID == 0 || m.RequestID <= endMessageID));
            List<MessageInfoBase> page = Page(all, (int)Math.Min(count, int.MaxValue), direction == 0, out int remain).ConvertAll(IMService.Copy);
            Post(() => messageListen?.OnQuerySessionHistoryMsgFromServer(ErrorCode.Success, userID, page));
            return ErrorCode.Success;
        }

        /// <summary>One ContactsSessionInfo a private-chat session of the local history, the latest first.</summary>
        public ErrorCode GetHistoryContact()
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            List<ContactsSessionInfo> contacts = history.Where(h => h.ChatType == ChatType.PrivateChat).GroupBy(SessionOf)
                .OrderByDescending(g => g.Last().MessageID)
                .Select(g => new ContactsSessionInfo
                {
                    ContactID = g.Key, MessageType = g.Last().MessageType, MessageContent = g.Last().Text,
                    CreateTime = (int)g.Last().CreateTime, NotReadMsgNum = (uint)g.Count(h => !h.IsRead)
                }).ToList();
            Post(() => contactListen?.OnGetContact(contacts));
            return ErrorCode.Success;
        }

        // Users

        public ErrorCode GetUserInfo(string userID)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            IMUserInfo info = IMService.UserInfos.TryGetValue(userID, out IMUserInfo kept) ? IMService.Copy(kept) : null;
            Post(() => contactListen?.OnGetUserInfo(info == null ? ErrorCode.ParamInvalid : ErrorCode.Success, userID, info));
            return ErrorCode.Success;
        }

        public ErrorCode SetUserInfo(IMUserInfo userInfo)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            if (userInfo == null)
            {
                return ErrorCode.ParamInvalid;
            }
            IMService.UserInfos[User] = IMService.Copy(userInfo);
            return ErrorCode.Success;
        }

        public ErrorCode QueryUserStatus(string userID)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            UserStatus status = userID == User ? UserStatus.STATUS_ONLINE : UserStatus.STATUS_OFFLINE;
            Post(() => contactListen?.OnQueryUserStatus(ErrorCode.Success, userID, status));
            return ErrorCode.Success;
        }

        /// <summary>OnBlockUser answers AlreadyBlock / NotBlock where nothing changes.</summary>
        public ErrorCode BlockUser(string userID, bool block)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            if (string.IsNullOrEmpty(userID))
            {
                return ErrorCode.ParamInvalid;
            }
            HashSet<string> blocked = IMService.Of(IMService.Blocked, User);
            ErrorCode code = block ? (blocked.Add(userID) ? ErrorCode.Success : ErrorCode.AlreadyBlock)
                : (blocked.Remove(userID) ? ErrorCode.Success : ErrorCode.NotBlock);
            Post(() => messageListen?.OnBlockUser(code, userID, block));
            return ErrorCode.Success;
        }

        public ErrorCode UnBlockAllUser()
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            IMService.Blocked.Remove(User);
            Post(() => messageListen?.OnUnBlockAllUser(ErrorCode.Success));
            return ErrorCode.Success;
        }

        public ErrorCode GetBlockUsers()
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            List<string> users = new List<string>(IMService.Of(IMService.Blocked, User));
            Post(() => messageListen?.OnGetBlockUsers(ErrorCode.Success, users));
            return ErrorCode.Success;
        }

        public ErrorCode GetForbiddenSpeakInfo()
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            List<ForbiddenSpeakInfo> list = IMService.Copy(IMService.Of(IMService.ForbiddenSpeak, User));
            Post(() => messageListen?.OnGetForbiddenSpeakInfo(ErrorCode.Success, list));
            return ErrorCode.Success;
        }

        /// <summary>
        /// The service deals with it at once: forbidden speak if the accused has a forbidden-speak
        /// record, a warning if accused before, else ignored.
        /// </summary>
        public int Accusation(string userID, ChatType source, int reason, string description, string extraParam)
        {
            if (User == null)
            {
                return (int)ErrorCode.NotLogin;
            }
            if (string.IsNullOrEmpty(userID))
            {
                return (int)ErrorCode.ParamInvalid;
            }
            AccusationDealResult result = IMService.ForbiddenSpeak.TryGetValue(userID, out List<ForbiddenSpeakInfo> records) && records.Count > 0 ? AccusationDealResult.ACCUSATIONRESULT_FROBIDDEN_SPEAK
                : IMService.Accusations.Contains(userID) ? AccusationDealResult.ACCUSATIONRESULT_WARNING
                : AccusationDealResult.ACCUSATIONRESULT_IGNORE;
            IMService.Accusations.Add(userID);
            uint time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Post(() => messageListen?.OnAccusationResultNotify(result, userID, time));
            return (int)ErrorCode.Success;
        }

        /// <summary>The service has no notices: nothing reaches the NoticeListen.</summary>
        public int QueryNotice()
        {
            return (int)(User == null ? ErrorCode.NotLogin : ErrorCode.Success);
        }

        // Translation and filter

        public void TranslateText(string text, LanguageCode destLangCode, LanguageCode srcLangCode, Action<ErrorCode, string, LanguageCode, LanguageCode> callback)
        {
            // The text comes back untranslated, with the source and target codes echoed as given,
            // unlike the SDK, which answers with the text translated by its service.
            ErrorCode code = User == null ? ErrorCode.NotLogin : ErrorCode.Success;
            Post(() => callback?.Invoke(code, text, srcLangCode, destLangCode));
        }

        public static string GetFilterText(string strContent)
        {
            int level = 0;
            return GetFilterText(strContent, ref level);
        }

        /// <summary>Masks IMService.FilterWords with '*'; level: the highest level found, 0 for none.</summary>
        public static string GetFilterText(string strContent, ref int level)
        {
            level = 0;
            foreach (KeyValuePair<string, int> word in IMService.FilterWords)
            {
                if (strContent != null && strContent.Contains(word.Key, StringComparison.OrdinalIgnoreCase))
                {
                    strContent = strContent.Replace(word.Key, new string('*', word.Key.Length), StringComparison.OrdinalIgnoreCase);
                    level = Math.Max(level, word.Value);
                }
            }
            return strContent;
        }

        // Location

        public ErrorCode GetCurrentLocation()
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            GeographyLocation location = IMService.DevicePosition == null ? null : IMService.Copy(IMService.DevicePosition);
            if (location != null)
            {
                IMService.Locations[User] = location;
            }
            Post(() => locationListen?.OnUpdateLocation(location == null ? ErrorCode.UnknowLocation : ErrorCode.Success, location));
            return ErrorCode.Success;
        }

        /// <summary>
        /// The count nearest users in the user's district at that level, from where the last call
        /// ended unless resetStartDistance; UnknowLocation before GetCurrentLocation.
        /// </summary>
        public ErrorCode GetNearbyObjects(int count, string serverAreaID, DistrictLevel districtlevel, bool resetStartDistance)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            if (!IMService.Locations.TryGetValue(User, out GeographyLocation me))
            {
                return ErrorCode.UnknowLocation;
            }
            if (resetStartDistance)
            {
                nearbyFrom = 0;
            }
            List<RelativeLocation> list = IMService.Locations
                .Where(p => p.Key != User && District(p.Value, districtlevel) == District(me, districtlevel))
                .Select(p => new RelativeLocation
                {
                    UserID = p.Key, Distance = Distance(me, p.Value), Longitude = p.Value.Longitude, Latitude = p.Value.Latitude,
                    Country = p.Value.Country, Province = p.Value.Province, City = p.Value.City,
                    DistrictCounty = p.Value.DistrictCounty, Street = p.Value.Street
                })
                .Where(r => r.Distance >= nearbyFrom).OrderBy(r => r.Distance).Take(Math.Max(count, 0)).ToList();
            uint start = list.Count > 0 ? list[0].Distance : nearbyFrom;
            uint end = list.Count > 0 ? list[list.Count - 1].Distance : nearbyFrom;
            if (list.Count > 0)
            {
                nearbyFrom = end + 1;
            }
            Post(() => locationListen?.OnGetNearbyObjects(ErrorCode.Success, list, start, end));
            return ErrorCode.Success;
        }

        public ErrorCode GetDistance(string userID)
        {
            if (User == null)
            {
                return ErrorCode.NotLogin;
            }
            bool known = IMService.Locations.TryGetValue(User, out GeographyLocation me) & IMService.Locations.TryGetValue(userID, out GeographyLocation other);
            uint distance = known ? Distance(me, other) : 0;
            Post(() => locationListen?.OnGetDistance(known ? ErrorCode.Success : ErrorCode.UnknowLocation, userID, distance));
            return ErrorCode.Success;
        }

        public void SetUpdateInterval(uint interval) { UpdateInterval = interval; }

        static string District(GeographyLocation l, DistrictLevel level)
        {
            return level switch
            {
                DistrictLevel.DISTRICT_COUNTRY => l.Country,
                DistrictLevel.DISTRICT_PROVINCE => l.Province,
                DistrictLevel.DISTRICT_CITY => l.City,
                DistrictLevel.DISTRICT_COUNTY => l.DistrictCounty,
                DistrictLevel.DISTRICT_STREET => l.Street,
                _ => null
            };
        }

        /// <summary>Great-circle distance in metres.</summary>
        static uint Distance(GeographyLocation a, GeographyLocation b)
        {
            double rad = Math.PI / 180;
            double h = Math.Pow(Math.Sin((b.Latitude - a.Latitude) * rad / 2), 2)
                + Math.Cos(a.Latitude * rad) * Math.Cos(b.Latitude * rad) * Math.Pow(Math.Sin((b.Longitude - a.Longitude) * rad / 2), 2);
            return (uint)Math.Round(2 * 6371000 * Math.Asin(Math.Sqrt(h)));
        }

        // Reconnect

        public void OnPause()
        {
            paused = true;
        }

        /// <summary>After OnPause, a logged-in client reconnects.</summary>
        public void OnResume()
        {
            if (paused && User != null)
            {
                Post(() => reconnectListen?.OnStartReconnect());
                Post(() => reconnectListen?.OnRecvReconnectResult(ReconnectResult.RECONNECTRESULT_SUCCESS));
            }
            paused = false;
        }
    }

    /// <summary>Delivers the IM answers every frame (added by IMAPI.Init).</summary>
    internal class IMCallbacks : MonoBehaviour
    {
        void Update()
        {
            IMAPI.Instance().Update(Time.deltaTime);
        }
    }
}
