using System;

namespace KeroManage
{
    public enum ChangeDiskCode
    {
        /// <summary>
        /// InitCode is 0, the value of an unassigned ChangeDiskCode; the other reasons have fixed
        /// numbers.
        /// </summary>
        InitCode                            = 0,
        DiskCompleted                       = 1,  //往XXXX光盘刻录数据, 请准备光盘。
        DiskSpaceNotEnough                  = 2,  //光盘空间不足。
        DiskCannotWrite                     = 3,  //光盘无法写入
        DiskWriteFailed                     = 4,  //光盘写入失败, 请准备新光盘
        DiskNotInDevice                     = 5,  //设备刻录点不存在光盘，请放置新光盘。
        DeviceSpeedInvalid                  = 6,
        DiskEnveloped                       = 7,  //中止上次刻录 如果用户取消了刻录进度, 属于被封舱状态，请退出。
        DiskAvailSpaceNotEnough             = 8,  //XXXX光盘不够存储空间
        DiskImportTrackError                = 9,
        DiskBurnFailed                      = 10, //刻录失败
        DiskBurnDeviceFault                 = 11, //刻录机故障
        DiskManualEnveloped                 = 12, //强制封存
    }

    /// <summary>
    /// Numbers are implicit from 0 in listed order, so inserting or reordering members renumbers
    /// those after them.
    /// </summary>
    public enum KeroErrorType
    {
        Success,
        Fail,
        Exception,
        Error
    }

    /// <summary>
    /// 刻录回调消息通知类别
    /// </summary>
    public enum KeroMsgType
    {
        Default = 0,
        /// <summary>
        /// 异常信息
        /// </summary>
        Exception = 1,
        /// <summary>
        /// 错误信息
        /// </summary>
        Error = 2,
        /// <summary>
        /// 信息
        /// </summary>
        Kero = 3,
        /// <summary>
        /// 换盘信息
        /// </summary>
        ChangeDisk = 4,
        /// <summary>
        /// 流程信息
        /// </summary>
        Procedure = 5,
        /// <summary>
        /// 刻录进度信息
        /// </summary>
        Progress = 6,

        /// <summary>
        /// dump文件
        /// </summary>
        DumpLog = 7,
        /// <summary>
        /// 封舱报告
        /// </summary>
        EnvelopDisk = 8
    }

    public enum KeroOperation
    {
        /// <summary>
        /// InitKero is -1, so a field left at default(KeroOperation) reads as PrepareKero, not
        /// InitKero.
        /// </summary>
        InitKero = -1,
        PrepareKero = 0,
        StartKero = 1,
        CompeleteKero = 2
    }
}
