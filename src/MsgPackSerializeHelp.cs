/*
 * Turns a dictionary into one MessagePack map: a header with the entry count, then each key and
 * value in turn, written into a growable buffer that is copied out at the end.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using MessagePack;
using MessagePack.Resolvers;

public static class MsgPackSerializeHelp
{
    /// <summary>
    /// The MessagePack bytes of the map, integers in their shortest form.
    /// </summary>
    public static byte[] Serialize(MsgPack.MessagePackObjectDictionary dict)
    {
        ArrayBufferWriter<byte> buffer = new ArrayBufferWriter<byte>();
        MessagePackWriter writer = new MessagePackWriter(buffer);
        writer.WriteMapHeader(dict.Count);
        foreach (KeyValuePair<object, object> pair in dict)
        {
            Write(ref writer, pair.Key);
            Write(ref writer, pair.Value);
        }
        // Flush commits the bytes the writer still holds to the buffer; without it, WrittenSpan
        // could miss the tail.
        writer.Flush();
        return buffer.WrittenSpan.ToArray();
    }

    static void Write(ref MessagePackWriter writer, object value)
    {
        // Widening signed types to long and unsigned types to ulong lets the writer pick the
        // smallest format: an int 5 becomes one byte and 300 becomes three.
        if (value is sbyte || value is short || value is int || value is long) { writer.Write(Convert.ToInt64(value)); }
        else if (value is byte || value is ushort || value is uint || value is ulong) { writer.Write(Convert.ToUInt64(value)); }
        else { MessagePackSerializer.Serialize(ref writer, value, ContractlessStandardResolver.Options); }
    }
}
