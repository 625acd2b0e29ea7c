/*
 * Message type carrying an arbitrary byte payload, which the listener decodes as UTF-8.
 */
namespace YIMEngine
{
    public class CustomMessage : MessageInfoBase
    {
        byte[] strContent;
        public byte[] Content    // 消息内容
        {
            set { strContent = value; }
            get { return strContent; }
        }
    }
}
