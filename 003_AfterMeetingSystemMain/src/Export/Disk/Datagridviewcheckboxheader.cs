using System.Windows.Forms;

namespace AfterMeetingSystem.Main.Export.Disk
{
    /// <summary>
    /// Internal, so only this assembly can declare or raise events of this type.
    /// </summary>
    internal delegate void datagridviewcheckboxheaderEventHander(object sender, datagridviewCheckboxHeaderEventArgs e);
}
