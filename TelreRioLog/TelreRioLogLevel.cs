/*
 * LogManager checks these levels, and None silences every write method.
 */
namespace TelreRioLog
{
    using System;

    public enum TelreRioLogLevel
    {
        None,
        Error,
        Exception,
        ALL
    }
}
