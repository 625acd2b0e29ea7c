/*
 * Message type holding its content as a string, unlike the byte-array custom message.
 */
namespace YIMEngine
{
    public class TextMessage : MessageInfoBase
    {
        string strContent;
        public string Content    // 消息内容
        {
            set { strContent = value; }
            get { return strContent; }
        }
    }
}
