/*
 * Pairs a named test with an action: RecordTask's timer calls DoCheck every second and runs
 * CheckAction when it returns false.
 */
namespace WELRIVIO.Store.Main.Manage
{
    public class StoreCheck
    {
        public string CheckName;
        public delegate object DoCheckDelegate();
        public DoCheckDelegate DoCheck;
        public delegate void CheckActionDelegate(object param);
        public CheckActionDelegate CheckAction;
    }
}
