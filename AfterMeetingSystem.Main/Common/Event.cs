namespace AfterMeetingSystem.Main.Common
{
    /// <summary>
    /// BLL提交事件:T为传递的一条或者多条数据
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public delegate void SubmitEventHandler<T>(object sender, SubmitEventArgs<T> e);

}
