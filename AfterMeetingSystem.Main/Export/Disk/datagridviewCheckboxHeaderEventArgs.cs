/*
 * Event arguments that carry one boolean checked flag, which stays false until a setter assigns
 * it.
 */
using System;

namespace AfterMeetingSystem.Main.Export.Disk
{
    class datagridviewCheckboxHeaderEventArgs : EventArgs
    {
        public bool CheckedState
        {
            get { return checkedState; }
            set { checkedState = value; }
        }
        private bool checkedState = false;
    }
}
