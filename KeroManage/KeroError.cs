/*
 * Holds one error as a KeroErrorType category plus its message text. Both are settable with no
 * checks and start as the enum's zero value and null.
 */
namespace KeroManage
{
    public class KeroError
    {
        /// <summary>
        /// 错误类型
        /// </summary>
        private KeroErrorType _errorType;
        public KeroErrorType ErrorType
        {
            get { return _errorType; }
            set { _errorType = value; }
        }

        /// <summary>
        /// 错误提示
        /// </summary>
        private string _errorText;
        public string ErrorText
        {
            get { return _errorText; }
            set { _errorText = value; }
        }
    }
}
