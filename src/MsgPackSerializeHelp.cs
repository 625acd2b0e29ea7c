using System.Collections.Generic;
using MessagePack;
using MessagePack.Resolvers;

public static class MsgPackSerializeHelp
{
    /// <summary>The MessagePack bytes of the map.</summary>
    public static byte[] Serialize(MsgPack.MessagePackObjectDictionary dict)
    {
        return MessagePackSerializer.Serialize<IDictionary<object, object>>(dict, ContractlessStandardResolver.Options);
    }
}
