using System;
using System.Net.Sockets;

/// <summary>
/// The game's connection to its server. A frame is a 4-byte big-endian length of what follows, a
/// 4-byte big-endian message id, then the body.
/// </summary>
public static class TcpGameClientForLua
{
    static TcpClient _client;

    public static void Connect(string host, int port)
    {
        Close();
        _client = new TcpClient();
        _client.Connect(host, port);
    }

    public static bool IsConnected()
    {
        return _client != null && _client.Connected;
    }

    public static void SendMessage(int msgId, byte[] body)
    {
        byte[] frame = new byte[8 + body.Length];
        WriteInt(frame, 0, 4 + body.Length);
        WriteInt(frame, 4, msgId);
        Buffer.BlockCopy(body, 0, frame, 8, body.Length);
        _client.GetStream().Write(frame, 0, frame.Length);
    }

    public static void Close()
    {
        if (_client != null) { _client.Close(); }
        _client = null;
    }

    static void WriteInt(byte[] buffer, int offset, int value)
    {
        buffer[offset] = (byte)(value >> 24);
        buffer[offset + 1] = (byte)(value >> 16);
        buffer[offset + 2] = (byte)(value >> 8);
        buffer[offset + 3] = (byte)value;
    }
}
