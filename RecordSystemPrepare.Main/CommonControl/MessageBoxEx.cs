namespace RecordSystemPrepare.CommonControl
{
    /// <summary>
    /// 面试准备的消息框：TYControl 的消息框
    /// </summary>
    public class MessageBoxEx : TYControl.MessageBoxEx
    {
    }
}
