/*
 * Declares the TransferStatus values a queued TransferOnce moves through, and an internal generic
 * contract of per-item completion, progress and error events with start, pause and cancel
 * operations.
 */
using System;

namespace WELRIVIO.TransferLib
{
    interface ITransfer<T>
    {
        event EventHandler<FileCompleteEventArgs<T>> OnTransferPerObjectCompleteEvent;//一次成功完成事件
        event EventHandler<FileProcessEventArgs<T>> OnTransferPerObjectProcessEvent;//一次进度事件
        event EventHandler<ErrorEventArgs> OnTransferErrorEvent;//错误事件

        void TransferPause();



        void TransferStart();
        
        void TransferCancel();
    }
    public enum TransferStatus
    {
        UnStart, Transfering, Complete, Error
    }
}
