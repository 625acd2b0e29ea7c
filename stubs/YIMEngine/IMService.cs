// Stand-in for the IM service that the IM SDK's client talks to (in process, no network) and for the
// device it runs on: what the service knows, which tests may set up or read, and its message form.
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace YIMEngine
{
    public static class IMService
    {
        internal static readonly JsonSerializerOptions Json = new JsonSerializerOptions
        {
            IncludeFields = true,
            Converters = { new JsonStringEnumConverter() }
        };

        /// <summary>The device's position (GetCurrentLocation); null: the device knows none.</summary>
        public static GeographyLocation DevicePosition;
        public static AudioDeviceStatus MicrophoneStatus;
        /// <summary>Every message sent, oldest first.</summary>
        public static readonly List<MessageInfoBase> Messages = new List<MessageInfoBase>();
        /// <summary>Room ID → its members.</summary>
        public static readonly Dictionary<string, HashSet<string>> Rooms = new Dictionary<string, HashSet<string>>();
        public static readonly Dictionary<string, IMUserInfo> UserInfos = new Dictionary<string, IMUserInfo>();
        /// <summary>User → the users they block.</summary>
        public static readonly Dictionary<string, HashSet<string>> Blocked = new Dictionary<string, HashSet<string>>();
        /// <summary>User → the last position they reported.</summary>
        public static readonly Dictionary<string, GeographyLocation> Locations = new Dictionary<string, GeographyLocation>();
        /// <summary>User → their forbidden-speak records.</summary>
        public static readonly Dictionary<string, List<ForbiddenSpeakInfo>> ForbiddenSpeak = new Dictionary<string, List<ForbiddenSpeakInfo>>();
        /// <summary>The accused user of each accusation, oldest first.</summary>
        public static readonly List<string> Accusations = new List<string>();
        /// <summary>URL → file content (files and recordings sent, under UrlOf(their request ID)).</summary>
        public static readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        /// <summary>Word → level: GetFilterText masks these words and reports the highest level found.</summary>
        public static readonly Dictionary<string, int> FilterWords = new Dictionary<string, int>();

        static IMService()
        {
            Reset();
        }

        public static void Reset()
        {
            DevicePosition = null;
            MicrophoneStatus = AudioDeviceStatus.STATUS_AVAILABLE;
            Messages.Clear();
            Rooms.Clear();
            UserInfos.Clear();
            Blocked.Clear();
            Locations.Clear();
            ForbiddenSpeak.Clear();
            Accusations.Clear();
            Files.Clear();
            FilterWords.Clear();
            FilterWords["idiot"] = 1;
            FilterWords["stupid"] = 1;
            FilterWords["damn"] = 2;
        }

        public static string UrlOf(ulong requestID)
        {
            return "im://files/" + requestID;
        }

        /// <summary>The service's form of a message: a JSON object of its properties, enums by name.</summary>
        public static string Encode(MessageInfoBase message)
        {
            return JsonSerializer.Serialize(message, message.GetType(), Json);
        }

        /// <summary>The message that a JSON object in the service's form describes; MessageType picks its class.</summary>
        public static MessageInfoBase Decode(JsonNode node)
        {
            if (node == null)
            {
                return null;
            }
            Type type = (node["MessageType"]?.Deserialize<MessageBodyType>(Json) ?? MessageBodyType.Unknow) switch
            {
                MessageBodyType.TXT => typeof(TextMessage),
                MessageBodyType.CustomMesssage => typeof(CustomMessage),
                MessageBodyType.Voice => typeof(VoiceMessage),
                MessageBodyType.File => typeof(FileMessage),
                MessageBodyType.Gift => typeof(GiftMessage),
                _ => typeof(MessageInfoBase)
            };
            return (MessageInfoBase)node.Deserialize(type, Json);
        }

        internal static MessageInfoBase Copy(MessageInfoBase message)
        {
            return message == null ? null : Decode(JsonNode.Parse(Encode(message)));
        }

        internal static T Copy<T>(T value)
        {
            return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value, Json), Json);
        }

        internal static T Of<T>(Dictionary<string, T> map, string key) where T : new()
        {
            if (!map.TryGetValue(key, out T value))
            {
                map[key] = value = new T();
            }
            return value;
        }
    }
}
