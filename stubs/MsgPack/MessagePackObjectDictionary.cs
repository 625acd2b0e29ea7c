// Stand-in for MsgPack.Cli's map type (that package is not served): a plain map of keys to values,
// serialized by MsgPackSerializeHelp through the MessagePack package.
using System.Collections.Generic;

namespace MsgPack
{
    public class MessagePackObjectDictionary : Dictionary<object, object>
    {
    }
}
