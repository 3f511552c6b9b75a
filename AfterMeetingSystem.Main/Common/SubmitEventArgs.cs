using System;

namespace AfterMeetingSystem.Main.Common
{
    /// <summary>
    /// Carries one value of type T to event handlers.
    /// </summary>
    public class SubmitEventArgs<T> : EventArgs
    {
        private T _submit;
        public T Submit
        {
            get { return _submit; }
            // The private setter lets handlers read the value but never replace it.
            private set { _submit = value; }
        }

        public SubmitEventArgs(T t)
        {
            Submit = t;
        }
    }
}
