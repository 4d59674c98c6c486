/*
 * ExchangeState failure kinds take values 0-4; AnswerRevision_0 to _2 are 5-7, AnswerWrongRevision
 * 8.
 */
using System.Net.Security;

namespace TaskBuilder.view.utils
{
    public enum ExchangeState
    {
        ExceptionInParse,
        NoAnswer,
        WrongFrameFormat,
        WrongAnswerCode,
        WrongPacketLength,
        AnswerRevision_0,
        AnswerRevision_1,
        AnswerRevision_2,
        AnswerWrongRevision
    }
}
