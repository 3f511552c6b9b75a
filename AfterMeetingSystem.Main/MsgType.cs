/*
 * Message kinds numbered from 1: Default 1, Warning 2, Question 3, Error 4.
 */
namespace AfterMeetingSystem.Main
{
    public enum MsgType
    {
        Default = 1, Warning, Question, Error
    }
}
