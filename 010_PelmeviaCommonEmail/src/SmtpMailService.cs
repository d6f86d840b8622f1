/*
 * Sends an ISendMailMessage through System.Net.Mail.SmtpClient. Send checks the message, builds a
 * new client and MailMessage from its properties, and splits the comma-joined address strings
 * again on ';' and ','. It then adds files that exist as attachments and sends, with the client
 * and message registered on a DisposerList for the using block. The two-argument Send wraps any
 * failure in an SmtpException that carries host and port, and either rethrows it or returns it,
 * with null meaning success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Pelmevia.Common.ExtensionMethods;


namespace Pelmevia.Common.Email
{
	public class SmtpMailService : Pelmevia.Common.Interface.ISendMailService
	{
		public virtual Pelmevia.Common.Interface.IPelmeviaLogging Logger { get; set; }
		public virtual Pelmevia.Common.Interface.ISendMailService SetLicense(object license) { return this;  }
		public virtual void Send(Pelmevia.Common.Interface.ISendMailMessage message) 
		{
			if (null == message) throw new ArgumentNullException("message", this.GetType().FullName + ".Send(): cannot accept null message parameter");
			if (string.IsNullOrEmpty(message.Host)) throw new ArgumentException(this.GetType().FullName + ".Send(): Name of SMTP host/server required", "Host");

			using (Pelmevia.Common.Class.DisposerList osToDispose = new Pelmevia.Common.Class.DisposerList())
			{
				// A non-empty stored password is passed through TryDecryptPassword before use as a
				// credential; a null or empty one is used as given.
				string pp = !string.IsNullOrEmpty(message.Password) ? Pelmevia.Common.Class.EntropyCryptographer.TryDecryptPassword(message.Password, null, false) : message.Password;
                var sn = new System.Net.Mail.SmtpClient()
                {
                    Credentials = new System.Net.NetworkCredential(message.User, pp),
                    EnableSsl = ((message.SendMailOptionFlags & Pelmevia.Common.Interface.SendMailOptions.EnableSsl) == Pelmevia.Common.Interface.SendMailOptions.EnableSsl),
                    Host = message.Host,
                    Port = message.Port,
                };
                osToDispose.Add(sn);
                System.Net.Mail.MailMessage mm = new System.Net.Mail.MailMessage()
				{
					Body = message.Body as string,
					IsBodyHtml = message.SendMailOptionFlags.HasFlag(Pelmevia.Common.Interface.SendMailOptions.BodyHtml),
					Subject = message.Subject,
					From = new System.Net.Mail.MailAddress(message.FromAddress),
					Sender = new System.Net.Mail.MailAddress(message.SenderAddress.EvalIfNullOrEmpty(() => message.FromAddress)),
				};
                osToDispose.Add(mm);
				// The message properties return comma-joined text, and each token here goes
				// straight into MailAddress with no further checks, so a malformed token throws
				// during Send.
				foreach (var x in (message.ReplyToAddresses?? String.Empty).SplitByWhiteSpaceAndRemoveEmptyEntriesEx(';',','))
				{
					mm.ReplyToList.Add(new System.Net.Mail.MailAddress(x));
				}

				foreach (var x in (message.RecipientToAddresses?? String.Empty).SplitByWhiteSpaceAndRemoveEmptyEntriesEx(';',','))
				{
					mm.To.Add(new System.Net.Mail.MailAddress(x));
				}

				foreach (var x in (message.RecipientCcAddresses?? String.Empty).SplitByWhiteSpaceAndRemoveEmptyEntriesEx(';',','))
				{
					mm.CC.Add(new System.Net.Mail.MailAddress(x));
				}

				if(null != message.Attachments)
				{
					foreach(FileInfo fi in message.Attachments)
					{
						// Null entries and paths that do not exist are skipped silently instead of
						// failing the send.
						if( (null != fi) && fi.Exists)
						{
							mm.Attachments.Add(new System.Net.Mail.Attachment(fi.FullName));
						}
					}
				}
                sn.Send(mm);
            }
		}
        public virtual Exception Send(Pelmevia.Common.Interface.ISendMailMessage message, bool shouldSuppressExceptions)
        {
            Exception x = null;
            try
            {
                this.Send(message);
            }
            catch (Exception ee)
            {
                // Every exception, including argument errors, is wrapped so the caller sees host
                // and port. With suppression on, the wrapped exception is returned instead of
                // thrown.
                ee = new System.Net.Mail.SmtpException(string.Format("{0}.{1}(): Host:{2} Port: {3} - {4}", "SmtpMailService", "Send", message?.Host,  message?.Port, ee.Message), ee);
                if (false == shouldSuppressExceptions)
                {
                    throw ee;
                }
                x = ee;
            }
            return x;
        }
        public virtual void SendBulk(List<Pelmevia.Common.Interface.ISendMailMessage> bulkMailMessagesToSend, bool ignoreExceptionAndContinue)
        {
            throw new System.NotImplementedException("Base implementation does not support bulk emails");
        }
        public virtual async Task SendBulkAsync(List<Pelmevia.Common.Interface.ISendMailMessage> bulkMailMessagesToSend, bool ignoreExceptionAndContinue)
        {
            await Task.Run(() => this.SendBulk(bulkMailMessagesToSend, ignoreExceptionAndContinue));
        }
    }
}
