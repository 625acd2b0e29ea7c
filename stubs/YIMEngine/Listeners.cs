// Stand-in for the IM SDK's listener interfaces (the SDK's C# side is not available): the
// callbacks that MyYIMListen implements, grouped by kind, plus downloads and notices.
using System;
using System.Collections.Generic;

namespace YIMEngine
{
    public interface LoginListen
    {
        void OnLogin(ErrorCode errorcode, String strYouMeID);
        void OnLogout();
    }

    public interface MessageListen
    {
        void OnSendMessageStatus(UInt64 iRequestID, ErrorCode errorcode, UInt32 sendTime, Boolean isForbidRoom, Int32 reasonType, UInt64 forbidEndTime);
        void OnStartSendAudioMessage(UInt64 iRequestID, ErrorCode errorcode, String strText, String strAudioPath, int iDuration);
        void OnSendAudioMessageStatus(UInt64 iRequestID, ErrorCode errorcode, String strText, String strAudioPath, int iDuration, UInt32 sendTime, Boolean isForbidRoom, Int32 reasonType, UInt64 forbidEndTime);
        void OnStopAudioSpeechStatus(ErrorCode errorcode, UInt64 iRequestID, String strDownloadURL, int iDuration, int iFileSize, String strLocalPath, String strText);
        void OnRecvMessage(MessageInfoBase message);
        void OnRecvNewMessage(ChatType chatType, String targetID);
        void OnQueryHistoryMessage(ErrorCode errorcode, String targetID, int remain, List<HistoryMsg> messageList);
        void OnQueryRoomHistoryMessageFromServer(ErrorCode errorcode, String roomID, int remain, List<MessageInfoBase> messageList);
        void OnQuerySessionHistoryMsgFromServer(ErrorCode errorcode, String userID, List<MessageInfoBase> messageList);
        void OnTranslateTextComplete(ErrorCode errorcode, UInt32 requestID, String text, LanguageCode destLangCode);
        void OnGetRecognizeSpeechText(UInt64 iRequestID, ErrorCode errorcode, String text);
        void OnRecordVolume(Int32 volume);
        void OnGetForbiddenSpeakInfo(ErrorCode errorcode, List<ForbiddenSpeakInfo> forbiddenSpeakList);
        void OnAccusationResultNotify(AccusationDealResult result, String userID, UInt32 accusationTime);
        void OnBlockUser(ErrorCode errorcode, String userID, Boolean block);
        void OnUnBlockAllUser(ErrorCode errorcode);
        void OnGetBlockUsers(ErrorCode errorcode, List<String> userList);
    }

    public interface ChatRoomListen
    {
        void OnJoinRoom(ErrorCode errorcode, String strChatRoomID);
        void OnLeaveRoom(ErrorCode errorcode, String strChatRoomID);
        void OnUserJoinChatRoom(String strRoomID, String strUserID);
        void OnUserLeaveChatRoom(String strRoomID, String strUserID);
        void OnGetRoomMemberCount(ErrorCode errorcode, String strRoomID, UInt32 count);
    }

    public interface AudioPlayListen
    {
        void OnPlayCompletion(ErrorCode errorcode, String path);
        void OnGetMicrophoneStatus(AudioDeviceStatus status);
    }

    public interface ContactListen
    {
        void OnGetContact(List<ContactsSessionInfo> contactLists);
        void OnGetUserInfo(ErrorCode code, String userID, IMUserInfo userInfo);
        void OnQueryUserStatus(ErrorCode code, String userID, UserStatus status);
    }

    public interface LocationListen
    {
        void OnUpdateLocation(ErrorCode errorcode, GeographyLocation location);
        void OnGetNearbyObjects(ErrorCode errorcode, List<RelativeLocation> neighbourList, UInt32 startDistance, UInt32 endDistance);
        void OnGetDistance(ErrorCode errorcode, String userID, UInt32 distance);
    }

    public interface ReconnectListen
    {
        void OnStartReconnect();
        void OnRecvReconnectResult(ReconnectResult result);
    }

    public interface DownloadListen
    {
        /// <summary>A message's file (DownloadAudioFile) has been saved to savePath, or not.</summary>
        void OnDownload(ErrorCode errorcode, MessageInfoBase message, String savePath);
        void OnDownloadByUrl(ErrorCode errorcode, String url, String savePath);
    }

    public interface NoticeListen
    {
        void OnRecvNotice(UInt64 noticeID, String channelID, String content);
        void OnCancelNotice(UInt64 noticeID, String channelID);
    }
}
