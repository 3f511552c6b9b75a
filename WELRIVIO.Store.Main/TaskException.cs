/*
 * Exception that carries a numeric main code and sub-code beside its message; the constructors
 * differ only in how those two codes are filled.
 */
using System;

namespace WELRIVIO.Store.Main
{
    public class TaskException : System.Exception
    {
        public int MainCode;
        public int SubCode;
        /// <summary>
        /// Both codes stay 0, which matches ErrorM_User and ErrorS_User.
        /// </summary>
        public TaskException()
            : base()
        {
        }
         
        /// <summary>
        /// Raw ints are stored as given, with no check against the enums.
        /// </summary>
        public TaskException(int Maincode, int SubCode, string Msg)
            : base(Msg)
        {
            MainCode = Maincode;
            this.SubCode = SubCode;
        }

        public TaskException(ErrorMainCode Maincode, ErrorSubCode SubCode, string Msg)
            : base(Msg)
        {
            MainCode = (int)Maincode;
            this.SubCode = (int)SubCode; ;
        }

        public TaskException(ErrorMainCode Maincode, string Msg)
            : base(Msg)
        {
            MainCode = (int)Maincode;
            // The sub-code 0 here is the same value as ErrorS_User.
            this.SubCode = 0;
        }

        /// <summary>
        /// A message alone produces main code 1 and sub-code 1, which are the two UnKnowException
        /// values.
        /// </summary>
        public TaskException(string Msg)
            : base(Msg)
        {
            MainCode = (int)ErrorMainCode.ErrorM_UnKnowException;
            SubCode = (int)ErrorSubCode.ErrorS_UnKnowException;
        }
    }

    
}
