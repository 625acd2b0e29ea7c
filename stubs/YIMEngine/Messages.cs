// Stand-in for the IM SDK's message and data classes (the SDK's C# side is not available): the
// fields that the wraps, MyYIMListen and IMAPI read and write.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace YIMEngine
{
    public class MessageInfoBase
    {
        public ulong RequestID { get; set; }
        public ChatType ChatType { get; set; }
        public MessageBodyType MessageType { get; set; }
        public string SenderID { get; set; }
        public string ReceiveID { get; set; }
        public uint CreateTime { get; set; }
    }

    public class VoiceMessage : MessageInfoBase
    {
        public int Duration { get; set; }
        public string Text { get; set; }
        public string Param { get; set; }
    }

    public class FileMessage : MessageInfoBase
    {
        public string ExtParam { get; set; }
        public string FileExtension { get; set; }
        public string FileName { get; set; }
        public int FileSize { get; set; }
        public FileType FileType { get; set; }
    }

    public class GiftMessage : MessageInfoBase
    {
        public string Anchor { get; set; }
        public int GiftID { get; set; }
        public ExtraGifParam ExtParam { get; set; }
        public int GiftCount { get; set; }
    }

    public class ExtraGifParam
    {
        public string NickName { get; set; }
        public string ServerArea { get; set; }
        public string Location { get; set; }
        public long Score { get; set; }
        public int Level { get; set; }
        public int VipLevel { get; set; }
        public string Extra { get; set; }

        public string ToJsonString()
        {
            return JsonSerializer.Serialize(this, IMService.Json);
        }

        public ExtraGifParam ParseFromJsonString(string json)
        {
            return JsonSerializer.Deserialize<ExtraGifParam>(json, IMService.Json);
        }

        public override string ToString()
        {
            return ToJsonString();
        }
    }

    /// <summary>A message of the local history as OnQueryHistoryMessage reports it.</summary>
    public class HistoryMsg
    {
        public ulong MessageID;
        public ChatType ChatType;
        public MessageBodyType MessageType;
        public string SenderID;
        public string ReceiveID;
        public uint CreateTime;
        public bool IsRead;
        /// <summary>Text, custom (UTF-8), voice (recognized text) or file (its name) content.</summary>
        public string Text;
    }

    public class ContactsSessionInfo
    {
        public string ContactID;
        public MessageBodyType MessageType;
        public string MessageContent;
        public int CreateTime;
        public uint NotReadMsgNum;
    }

    public class IMUserInfo
    {
        public string NickName;
        public string Gender;
        public string Signature;
        public string PhotoUrl;
        public string Extra;
    }

    public class ForbiddenSpeakInfo
    {
        public string ChannelID;
        public bool IsForbidRoom;
        public int ReasonType;
        public ulong EndTime;
    }

    public class GeographyLocation
    {
        public uint DistrictCode;
        public string Country;
        public string Province;
        public string City;
        public string DistrictCounty;
        public string Street;
        public double Longitude;
        public double Latitude;
    }

    public class RelativeLocation
    {
        public uint Distance;
        public double Longitude;
        public double Latitude;
        public string UserID;
        public string Country;
        public string Province;
        public string City;
        public string DistrictCounty;
        public string Street;
    }

    /// <summary>A parsed JSON value; IMAPI.GetMessage reads a message from it.</summary>
    public class JsonData
    {
        internal readonly JsonNode Node;

        public JsonData(string json)
        {
            Node = JsonNode.Parse(json);
        }
    }
}
