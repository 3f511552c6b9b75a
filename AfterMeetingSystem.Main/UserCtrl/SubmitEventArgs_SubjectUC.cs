/*
 * Holds a Sys_theme object and a separate theme id string, each set independently.
 */
namespace AfterMeetingSystem.Main.UserCtrl
{
    public class SubmitEventArgs_SubjectUC
    {
        public RecordSystem.Model.Sys_theme sys_theme { get; set; }
        public string ThemeId { get; set; }
    }
}
