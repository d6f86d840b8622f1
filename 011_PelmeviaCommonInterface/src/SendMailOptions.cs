/*
 * Mail-sending flags combined with |; None is 0 and no member uses the value 1.
 */
using System;

namespace Pelmevia.Common.Interface
{
    [Flags]
    public enum SendMailOptions
    {
        None = 0,
        BodyHtml = (1 << 1),
        EnableSsl = (1 << 2),
        ReadReceipt = (1 << 3),
        /// <summary>
        /// RequestReceipt equals ReadReceipt (8), and SendToNone, SendToNoOne and SendToParserOnly
        /// all equal 64, so each group is one flag under several names.
        /// </summary>
        RequestReceipt = (1 << 3),
        SendMailToQueue = (1 << 4),
        SendRawMail = (1 << 5),
        SendToNone = (1 << 6),
        SendToNoOne = (1 << 6),
        SendToParserOnly = (1 << 6),
        ReadAttachmentsPriorToSend = (1 << 7),
        AutoDeleteAttachmentFiles = (1 << 8),
    }
}
