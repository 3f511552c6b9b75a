namespace TYControl
{
    /// <summary>
    /// 提示框类型
    /// </summary>
    public enum MsgType
    {
        Default = 1, Warning, Question, Error
    }
}
