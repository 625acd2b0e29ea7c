/*
 * Bridges the YIM instant-messaging SDK's callback interfaces to script handlers. One object
 * registers itself as every listener on the IMAPI singleton, and each callback passes its own name
 * as a string, plus its arguments unchanged, to _CallDelegate. Received custom messages are the
 * one exception: their byte payload is decoded as UTF-8 text and forwarded as an extra argument,
 * mirroring SendCustomMessage, which encodes outgoing text the same way. Two standalone helpers
 * are also provided: a SHA-1 checksum over a secret and the current Unix time, and conversion of a
 * flat key/value string array into a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Text;
using YIMEngine;
using System.Security.Cryptography;
using Core.Common;

namespace YIMEngine
{
/// <summary>
/// The event names passed to _CallDelegate are string literals that match the method names.
/// Renaming a callback here does not change the name handlers see, but changing a string does.
/// </summary>
public class MyYIMListen:LuaBehaviour, AudioPlayListen, ChatRoomListen, ContactListen, LocationListen, LoginListen, MessageListen, ReconnectListen
{
    
    // Use this for initialization
    void Start () 
	{
        // Registers this object for each of the seven listener interfaces the class implements. An
        // interface added to the class without a matching Set call here would not be registered by
        // this method.
        IMAPI.Instance().SetLoginListen(this);
        IMAPI.Instance().SetMessageListen(this);
        IMAPI.Instance().SetChatRoomListen(this);
        IMAPI.Instance().SetAudioPlayListen(this);
        IMAPI.Instance().SetContactListen(this);
        IMAPI.Instance().SetLocationListen(this);
        IMAPI.Instance().SetReconnectListen(this);
	}
    
    public void OnLogin(ErrorCode errorcode, String strYouMeID)
    {
        _CallDelegate("OnLogin", errorcode, strYouMeID);
    }

    public void OnLogout()
    {
        _CallDelegate("OnLogout");
    }

    public void OnQueryHistoryMessage(ErrorCode errorcode,String targetID,int remain, List<HistoryMsg> messageList)
    {
        _CallDelegate("OnQueryHistoryMessage", errorcode, targetID, remain, messageList);
    }

    public void OnSendMessageStatus(UInt64 iRequestID, ErrorCode errorcode, UInt32 sendTime, Boolean isForbidRoom, Int32 reasonType, UInt64 forbidEndTime)
    {
        _CallDelegate("OnSendMessageStatus", iRequestID, errorcode, sendTime, isForbidRoom, reasonType, forbidEndTime);
    }

    public void OnStartSendAudioMessage(UInt64 iRequestID,ErrorCode errorcode,String strText,String strAudioPath,int iDuration)
    {
        _CallDelegate("OnStartSendAudioMessage", iRequestID, errorcode, strText, strAudioPath, iDuration);
    }

    public void OnSendAudioMessageStatus(UInt64 iRequestID, ErrorCode errorcode, String strText, String strAudioPath, int iDuration, UInt32 sendTime, Boolean isForbidRoom, Int32 reasonType, UInt64 forbidEndTime)
    {
        _CallDelegate("OnSendAudioMessageStatus", iRequestID, errorcode, strText, strAudioPath, iDuration, sendTime, isForbidRoom, reasonType, forbidEndTime);
    }

    public void OnStopAudioSpeechStatus(ErrorCode errorcode, UInt64 iRequestID, String strDownloadURL, int iDuration, int iFileSize, String strLocalPath, String strText)
    {
        _CallDelegate("OnStopAudioSpeechStatus", errorcode, iRequestID, strDownloadURL, iDuration, iFileSize, strLocalPath, strText);
    }

    public void OnRecvMessage(MessageInfoBase message)
    {
        // Only custom messages carry an extra argument, so handlers get the decoded text as a
        // second argument for that type and just the message for every other type.
        if (message.MessageType == MessageBodyType.CustomMesssage)
        {
            // The cast relies on every message tagged CustomMesssage being a CustomMessage
            // instance.
            CustomMessage msg = (CustomMessage)message;
            // Content is decoded as UTF-8, matching the encoding in SendCustomMessage. A null
            // Content makes GetString throw ArgumentNullException before anything is forwarded.
            string str = System.Text.Encoding.UTF8.GetString(msg.Content);
            _CallDelegate("OnRecvMessage", message, str);
        }
        else
        {
            _CallDelegate("OnRecvMessage", message);
        }
    }

    public void OnRecvNewMessage(ChatType chatType, String targetID)
    {
        _CallDelegate("OnRecvNewMessage", chatType, targetID);
    }

    public void OnTranslateTextComplete(ErrorCode errorcode, UInt32 requestID,String text,LanguageCode destLangCode)
    {
        _CallDelegate("OnTranslateTextComplete", errorcode, requestID, text, destLangCode);
    }

    public void OnGetForbiddenSpeakInfo(ErrorCode errorcode, List<ForbiddenSpeakInfo> forbiddenSpeakList)
    {
        _CallDelegate("OnGetForbiddenSpeakInfo", errorcode, forbiddenSpeakList);
    }
    
    public void OnAccusationResultNotify(AccusationDealResult result, String userID, UInt32 accusationTime)
    {
        _CallDelegate("OnAccusationResultNotify", result, userID, accusationTime);
    }

    public void OnGetRecognizeSpeechText(UInt64 iRequestID, ErrorCode errorcode, String text)
    {
        _CallDelegate("OnGetRecognizeSpeechText", iRequestID, errorcode, text);
    }

    public void OnBlockUser(ErrorCode errorcode, String userID, Boolean block)
    {
        _CallDelegate("OnBlockUser", errorcode, userID, block);
    }

    public void OnUnBlockAllUser(ErrorCode errorcode)
    {
        _CallDelegate("OnUnBlockAllUser", errorcode);
    }

    public void OnGetBlockUsers(ErrorCode errorcode, List<String> userList)
    {
        _CallDelegate("OnGetBlockUsers", errorcode, userList);
    }

    public void OnRecordVolume(Int32 volume)
    {
        _CallDelegate("OnRecordVolume", volume);
    }

    public void OnQueryRoomHistoryMessageFromServer(ErrorCode errorcode, String roomID,int remain, List<MessageInfoBase> messageList)
    {
        _CallDelegate("OnQueryRoomHistoryMessageFromServer", errorcode, roomID, remain, messageList);
    }

    public void OnQuerySessionHistoryMsgFromServer(ErrorCode errorcode, String userID, List<MessageInfoBase> messageList)
    {
        _CallDelegate("OnQuerySessionHistoryMsgFromServer", errorcode, userID, messageList);
    }

    public void OnJoinRoom(ErrorCode errorcode, String strChatRoomID)
    {
        _CallDelegate("OnJoinRoom", errorcode, strChatRoomID);
    }

    public void OnLeaveRoom(ErrorCode errorcode, String strChatRoomID)
    {
        _CallDelegate("OnLeaveRoom", errorcode, strChatRoomID);
    }

    public void OnUserJoinChatRoom(String strRoomID, String strUserID)
    {
        _CallDelegate("OnUserJoinChatRoom", strRoomID, strUserID);
    }

    public void OnUserLeaveChatRoom(String strRoomID, String strUserID)
    {
        _CallDelegate("OnUserLeaveChatRoom", strRoomID, strUserID);
    }

    public void OnGetRoomMemberCount(ErrorCode errorcode, String strRoomID, UInt32 count)
    {
        _CallDelegate("OnGetRoomMemberCount", errorcode, strRoomID, count);
    }

    public void OnPlayCompletion(ErrorCode errorcode, String path)
    {
        _CallDelegate("OnPlayCompletion", errorcode, path);
    }

    public void OnGetMicrophoneStatus(AudioDeviceStatus status)
    {
        _CallDelegate("OnGetMicrophoneStatus", status);
    }

    public void  OnGetContact(List<ContactsSessionInfo> contactLists)
    {
        _CallDelegate("OnGetContact", contactLists);
    }

    public void OnGetUserInfo(ErrorCode code, String userID, IMUserInfo userInfo)
    {
        _CallDelegate("OnGetUserInfo", code, userID, userInfo);
    }

    public void OnQueryUserStatus(ErrorCode code, String userID, UserStatus status)
    {
        _CallDelegate("OnQueryUserStatus", code, userID, status);
    }

    public void OnUpdateLocation(ErrorCode errorcode, GeographyLocation location)
    {
        _CallDelegate("OnUpdateLocation", errorcode, location);
    }

    public void OnGetNearbyObjects(ErrorCode errorcode, List<RelativeLocation> neighbourList, UInt32 startDistance, UInt32 endDistance)
    {
        _CallDelegate("OnGetNearbyObjects", errorcode, neighbourList, startDistance, endDistance);
    }

    public void OnGetDistance(ErrorCode errorcode, String userID, UInt32 distance)
    {
        _CallDelegate("OnGetDistance", errorcode, userID, distance);
    }

    public void OnStartReconnect()
    {
        _CallDelegate("OnStartReconnect");
    }
    
    public void OnRecvReconnectResult(ReconnectResult result)
    {
        _CallDelegate("OnRecvReconnectResult", result);
    }
        
    /// <summary>
    /// These four private handlers each take a single string and forward it under their own name,
    /// the same way the interface callbacks above do.
    /// </summary>
    private void OnEvent(string strParam)
    {
        _CallDelegate("OnEvent", strParam);
    }

    private void OnRequestRestApi(String strParam)
    {
        _CallDelegate("OnRequestRestApi", strParam);
    }

    private void OnMemberChange(string strParam)
    {
        _CallDelegate("OnMemberChange", strParam);
    }

    private void OnBroadcast(string strParam)
    {
        _CallDelegate("OnBroadcast", strParam);
    }
    
    //发送自定义消息
    public ErrorCode SendCustomMessage(String strRecvID, ChatType chatType, String customMsg , ref UInt64 iRequestID)
    {
        // The text is encoded as UTF-8 bytes, which OnRecvMessage decodes back on receipt.
        // iRequestID is passed by ref, so whatever IMAPI writes into it reaches the caller. A null
        // customMsg makes GetBytes throw.
        return IMAPI.Instance().SendCustomMessage(strRecvID, chatType, System.Text.Encoding.UTF8.GetBytes(customMsg), ref iRequestID);
    }

    //获取签名
    public String GetChecksum(String strSecret, ref Int32 curtime)
    {
        // curtime is an output. It is set to whole seconds since the Unix epoch in UTC, with the
        // fraction truncated by the cast, and is returned through ref so the caller gets the exact
        // timestamp that was hashed.
        DateTime epoch_time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        TimeSpan time = DateTime.UtcNow - epoch_time;
        curtime = (Int32)(time.TotalSeconds);

        // The secret is concatenated with the decimal timestamp; for example, secret "abc" with
        // curtime 1000 hashes "abc1000". ASCII encoding turns any non-ASCII character into '?', so
        // such secrets hash as if those characters were '?'.
        String strOrgpd = strSecret + curtime.ToString();
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(strOrgpd);
        SHA1 sha = new SHA1CryptoServiceProvider();
        byte[] SHAEncpdbytes = sha.ComputeHash(bytes);
        string checksum = "";
        // Each byte becomes two lowercase hex digits, so the 20-byte SHA-1 digest yields a
        // 40-character string.
        foreach (byte num in SHAEncpdbytes)
        {
            checksum += num.ToString("x2");
        }
        return checksum;
    }

    public Dictionary<string, string> ArrayToHeaders(string[] arr)
    {
        // arr holds alternating keys and values; for example, {"a","1","b","2"} becomes a→1 and
        // b→2.
        Dictionary<string, string> h = new Dictionary<string, string>();
        // Steps two elements at a time. An odd-length array makes arr[i + 1] throw
        // IndexOutOfRangeException on the last key. Dictionary.Add throws ArgumentException on a
        // repeated key and ArgumentNullException on a null key.
        for (int i = 0; i < arr.Length; i += 2)
        {
            h.Add(arr[i], arr[i + 1]);
        }
        return h;
    }
}
}
