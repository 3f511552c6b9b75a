/*
 * Numeric error codes that TaskException carries as plain ints, split into a main category and a
 * sub-code whose meaning depends on that category.
 */
namespace WELRIVIO.Store.Main
{
    public enum ErrorMainCode
    {
        ErrorM_Init = -2,
        ErrorM_Store = -1,
        ErrorM_User = 0,                     
        ErrorM_UnKnowException = 1,      
        ErrorM_SetRecordPathError = 2, 
        ErrorM_DiskError = 3,
        ErrorM_TaskMgrError = 4,
    }

    public enum ErrorSubCode
    {
        ErrorS_PlayError = -1,          
        ErrorS_ChangeFileError = -2,      
        ErrorS_RecordingNowError = -3,
        ErrorS_NoData = -4,

        /// <summary>
        /// These members reuse values from the group above, so ErrorS_PlayError,
        /// ErrorS_HasNoFreeError and ErrorS_TaskIDNotExist are all -1, and ErrorS_ChangeFileError
        /// and ErrorS_TaskIDRepeat are both -2; comparisons and ToString cannot tell them apart.
        /// </summary>
        ErrorS_HasNoFreeError = -1,
        ErrorS_TaskIDNotExist = -1,
        ErrorS_TaskIDRepeat = -2,
        ErrorS_User = 0,
        ErrorS_UnKnowException = 1,       
    }
}
