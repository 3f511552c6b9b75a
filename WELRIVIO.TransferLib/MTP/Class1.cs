/*
 * Holds an empty internal class in the MTP namespace.
 */
namespace WELRIVIO.TransferLib.MTP
{
    class Class1
    {
    }
}
