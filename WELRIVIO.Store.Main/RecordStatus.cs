namespace WELRIVIO.Store.Main
{
    /// <summary>
    /// Lifecycle state of one recording; Error is kept apart from Stop.
    /// </summary>
    public enum RecordStatus
    {
        Wait,        //等待
        Recording,   //录像中
        Pause,      //暂停
        Stop,       //停止
        Error  //出错
    }
}
