/*
 * Two disk management modes: automatic (0) and manual (1).
 */
namespace WELRIVIO.Store.Main.Manage
{
    public enum DiskMgrMode
    {
        Auto = 0,   //自动
        Manal = 1    //手动
    }
}
