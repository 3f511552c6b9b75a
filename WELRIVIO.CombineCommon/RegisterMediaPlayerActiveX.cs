using System.Runtime.InteropServices;

namespace WELRIVIO.CombineCommon
{
    /// <summary>
    /// 注册 Windows Media Player ActiveX 控件（wmp.dll）
    /// </summary>
    public static class RegisterMediaPlayerActiveX
    {
        [DllImport("wmp.dll")]
        public static extern int DllRegisterServer();
    }
}
