/*
 * Contract for a recorder that starts, stops and switches output files by record id, and reports
 * start failures through an event.
 */
using System;

namespace WELRIVIO.Store.Main.Proxy
{
    public interface IStoreProxy
    {
        int StartRec(Object param,string FilePath);

        void StopRec(int RecId);

        bool ChangeRecFile(int RecId, string FilePath);

        void Unit();

        event System.EventHandler StartRecordError;
    }
}
