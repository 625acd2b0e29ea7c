using System;
using LuaInterface;
using YIMEngine;

/// <summary>
/// Makes the C# delegates that wraps hand to C# from Lua functions.
/// </summary>
public static class DelegateFactory
{
    public static Delegate CreateDelegate(Type t, LuaFunction func)
    {
        if (t == typeof(Action<ErrorCode, string, LanguageCode, LanguageCode>))
        {
            return new Action<ErrorCode, string, LanguageCode, LanguageCode>((code, text, srcLang, destLang) => func.Call(code, text, srcLang, destLang));
        }
        throw new ArgumentException("no delegate for type " + t);
    }
}
