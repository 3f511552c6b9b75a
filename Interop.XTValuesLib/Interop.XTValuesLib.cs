namespace XTValuesLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Named values of one notification (TIME, LOGDES, VOLLABEL, PERCENT, ...). KeroHelper asks the
    /// notification object for this interface by its GUID; the registered GUID is not in the tree,
    /// so this one is new.
    /// </summary>
    [Guid("1D6FFD16-A5D0-435B-8699-FFB126EB623E"), TypeLibType((short) 0x10c0)]
    [ComImport]
    public interface IXTValue
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Key);
    }
}
