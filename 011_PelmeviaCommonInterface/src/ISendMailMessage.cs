using System;
using System.Collections.Generic;
using System.IO;

namespace Pelmevia.Common.Interface
{
    public interface ISendMailMessage
    {
        /// <summary>
        /// Property name to content (text or binary) that will be sent out as file attachments 
        /// Use this technique for sending out the mail with file attachments where the content comes as a string from an API call
        /// that did not write the contents out to a file on a local physical file system.
        /// Name the dictionary key as a name like attachment1.docx (Microsoft Word Open Xml Format), or attachment2.txt (ordinary text), or attachment3.png, ...
        /// Subsitute the appropriate file extension
        /// </summary>
        Dictionary<String, Byte[]> FileContentAttachments { get; } // Sends out to the attachment collection  a MemoryStream instance instead of the original byteArray

        // simple interface for sending email, no MS dependencies
        List<FileInfo> Attachments { get; }

        // Body can be a string, byte[]
        object Body { get; set; }

        /// <summary>
        /// Address the mail is sent from; SenderAddress is set separately.
        /// </summary>
        string FromAddress { get; set; }

        string Host { get; set; }

        int Port { get; set; }

        /// <summary>
        /// Several addresses go in one string, separated as noted.
        /// </summary>
        String RecipientCcAddresses { get; set; } // colon deliminted

        String RecipientToAddresses { get; set; } // colon deliminted

        String ReplyToAddresses { get; set; }  // colon deliminted

        String SenderAddress { get; set; }

        /// <summary>
        /// Flags that change how the message is sent.
        /// </summary>
        SendMailOptions SendMailOptionFlags { get; set; }

        String Subject { get; set; }

        String User { get; set; }

        String Password { get; set; }


        /// <summary>
        /// Merges the recipient lists with duplicates removed.
        /// </summary>
        List<String> GetUniqueRecipientMailToAddresses();
    }
}
