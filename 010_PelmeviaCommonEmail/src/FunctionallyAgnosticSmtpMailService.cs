using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;

using EASendMail;
using Pelmevia.Common.Interface;

using static Pelmevia.Common.ExtensionMethods.EnumeratorExtensions;
using static Pelmevia.Common.ExtensionMethods.ReferenceTypeExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.StringBuilderExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.ValueTypeExtensionMethods;
using static Pelmevia.Common.Interface.IPelmeviaLogExtensions;

namespace Pelmevia.Common.Email
{
    using Pelmevia.Common.Class;


    /// <summary>
    /// This class exposes an API for sending raw smtp commands through EASendMail 
    /// including encrypted and plain login/password authentication attempts.
    /// <para>
    /// Please visit the product website how to enable security settings in your smtpserver for third party clients
    /// <see cref="http://www.emailarchitect.net/easendmail/kb/security_domino.aspx"/>
    ///</para>
    /// </summary>
    public class FunctionallyAgnosticSmtpMailService : SmtpMailService, ISendMailService
    {
        /// <summary>
        /// Starts as the constructor's value and is replaced by any non-blank value given to
        /// SetLicense.
        /// </summary>
        private string _licenseCode;


        /// <summary>
        /// Used as the thread count for BatchSendMail. Values outside 1 to 32767 turn batch mode
        /// off.
        /// </summary>
        public virtual int BatchSendMailMaxThreads { get; set; } = 4;//due to trial version restrictions which are softish restrictions this is the number of threads

        public const string LICENSE_CODE = "YOUR_EASENDMAIL_LICENSE_CODE";

        protected virtual ISendMailService Log(EPelmeviaLogLevel level, String format, Func<Object[]> argsProvider)
        {
            if (Logger != null)
            {
                // If no output sink is set, log lines go to the debugger output as "level: text".
                if (Logger.MessageLoggedAction == null)
                    Logger.MessageLoggedAction = (l, s) => { System.Diagnostics.Debug.Write(l.ToString()); System.Diagnostics.Debug.Write(": "); System.Diagnostics.Debug.WriteLine(s); };

                Logger.Log(level, format, argsProvider);
            }

            return this;
        }

        protected virtual ISendMailService LogShallowProperties<T>(EPelmeviaLogLevel level, Func<T> provider) where T : class
        {
            var log = Logger;
            if (log != null && provider != null)
            {
                log.LogShallowProperties(level, provider());
            }

            return this;
        }

        public FunctionallyAgnosticSmtpMailService() : this(LICENSE_CODE) { }
        public FunctionallyAgnosticSmtpMailService(String licenseCode)
        {
            // A null, empty or whitespace license falls back to LICENSE_CODE.
            _licenseCode = licenseCode.EvalIfWhiteSpacesNullEmpty(() => LICENSE_CODE);
        }

        public override ISendMailService SetLicense(Object license)
        {
            base.SetLicense(license);
            var strLic = license.ToNullSafeString();

            // A blank license leaves the current code unchanged, but it is still passed to the
            // base class.
            if (strLic.EvalIfWhiteSpacesNullEmpty(() => (string)null) != null)
                _licenseCode = strLic;

            return this;
        }


        /// <summary>
        /// simple wrapper for diag and trace messages
        /// </summary>
        /// <param name="lvl"></param>
        /// <param name="fmt"></param>
        /// <param name="paramsSelector"></param>
        private void localLogWrapper(EPelmeviaLogLevel lvl, string fmt, Func<object[]> paramsSelector)
        {
            var log = Logger; var description = "";
            // When the level is active, the line goes to the logger. It is also always written to
            // Debug output, with the level added when the logger did not take it.
            if (log is IPelmeviaLogging && log.IsLevelActive(lvl))
            {
                description = "----------------- EA Mail Event -------------> " + String.Format(fmt, paramsSelector());
                log.Log(lvl, description);
            }
            // In that case the argument provider is called again, so it must not have side
            // effects.
            if (string.IsNullOrEmpty(description))//bc of the logging filtering logic in holistic app log, alternatively write to trace only if logging is off
                description = $"----------------- EA Mail Event -------------> {lvl} " + String.Format(fmt, paramsSelector());

            System.Diagnostics.Debug.WriteLine(description);
        }

        /// <summary>
        /// Event handler for EaSendmail library use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cancel"></param>
        private void OnAuthorized(Object sender, ref Boolean cancel)
        {
            localLogWrapper(EPelmeviaLogLevel.VERBOSE, "SmtpClient:OnAuthorized: {0}", () => new Object[] { sender });
        }
        /// <summary>
        /// Event handler for EaSendmail library use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="server"></param>
        /// <param name="mail"></param>
        /// <param name="ep">exception part where encountered</param>
        /// <param name="cancel"></param>
        private void OnBatchSendMail(Object sender, SmtpServer server, SmtpMail mail , Exception ep, ref Boolean cancel)
        {
            localLogWrapper(ep ==null? EPelmeviaLogLevel.VERBOSE: EPelmeviaLogLevel.ERROR, "SmtpClient:OnBatchSendMail: {0}, Exception: {1}", ()=>new object[] { sender , ep });
        }
        /// <summary>
        /// Event handler for EaSendmail library use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cancel"></param>
        private void OnConnected(Object sender, ref Boolean cancel)
        {
            localLogWrapper(EPelmeviaLogLevel.VERBOSE, "SmtpClient:OnConnected: {0}", () => new Object[] { sender });
        }
        /// <summary>
        /// Event handler for EaSendmail library use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cancel"></param>
        private void OnQuit(Object sender, ref Boolean cancel)
        {
            localLogWrapper(EPelmeviaLogLevel.VERBOSE, "SmtpClient:OnQuit: {0}", () => new Object[] { sender });
        }
        /// <summary>
        /// Event handler for EaSendmail library use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="error"></param>
        /// <param name="rcpt"></param>
        /// <param name="sendnext"></param>
        /// <param name="cancel"></param>
        private void OnRcptToError(Object sender, String error, String rcpt, ref Boolean sendnext, ref Boolean cancel)
        {
            // Lambdas cannot capture ref parameters, so the values are copied to locals first.
            var xxsendnext = sendnext; var xxcancel= cancel;
            localLogWrapper(EPelmeviaLogLevel.ERROR, " SmtpClient:OnRcptToError\r\n sender:{0}\r\n rcpt:{1}\r\n sendnext:{2}\r\n cancel:{3}\r\n error: {4}\r\n", () => new Object[] { sender, rcpt, xxsendnext, xxcancel, error });
        }
        /// <summary>
        /// Event handler for EaSendmail library use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="data"></param>
        /// <param name="cancel"></param>
        private void OnReceiveResponse(Object sender, Byte[] data, ref Boolean cancel)
        {
            localLogWrapper(EPelmeviaLogLevel.VERBOSE, "SmtpClient:OnReceiveResponse: {0}", () => new Object[] { sender });
        }
        /// <summary>
        /// Event handler for EaSendmail library use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cancel"></param>
        private void OnSecuring(Object sender, ref Boolean cancel)
        {
            localLogWrapper(EPelmeviaLogLevel.VERBOSE, "SmtpClient:OnSecuring: {0}", () => new Object[] { sender });
        }
        /// <summary>
        /// Event handler for EaSendmail library use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="data"></param>
        /// <param name="dataStream"></param>
        /// <param name="cancel"></param>
        private void OnSendCommand(Object sender, Byte[] data, Boolean dataStream, ref Boolean cancel)
        {
            // Only the size of the command data is logged, never its bytes.
            localLogWrapper(EPelmeviaLogLevel.VERBOSE, "SmtpClient:OnSendCommand : {0} dataStream: {1} data size: {2}", () => new Object[] { sender, dataStream, data?.Length ?? 0 });
        }
        /// <summary>
        /// Event handler for EaSendmail library use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="sent"></param>
        /// <param name="total"></param>
        /// <param name="cancel"></param>
        private void OnSendingDataStream(Object sender, Int32 sent, Int32 total, ref Boolean cancel)
        {
            localLogWrapper(EPelmeviaLogLevel.VERBOSE, "SmtpClient:OnSendingDataStream : {0} sent {1} of {2}", () => new Object[] { sender, sent , total });
        }

        /// <summary>
        /// Bind all diagnostics events and the need arises to debug this library, to be installed at the last possible moment.
        /// </summary>
        /// <param name="client"></param>
        protected virtual void BindEventsFor(SmtpClient client)
        {
            client.OnAuthorized += OnAuthorized;
            client.OnBatchSendMail += OnBatchSendMail;
            client.OnConnected += OnConnected;
            client.OnQuit += OnQuit;
            client.OnRcptToError += OnRcptToError;
            client.OnReceiveResponse += OnReceiveResponse;
            client.OnSecuring += OnSecuring;
            client.OnSendCommand += OnSendCommand;
            client.OnSendingDataStream += OnSendingDataStream;
        }

        /// <summary>
        /// SendMail using the configured settings in this class instance. 
        /// Supports unencrypted authentication and/or plain-text.
        /// See the ISendMailServiceFactory and/or underlying test cases in this libraries test-suite. 
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        /// <exception cref="EASendMail.SmtpConnectException">bad connectivity to the host</exception>
        /// <exception cref="EASendMail.SmtpResponseException">bad response due to protocol </exception>
        /// <exception cref="EASendMail.SmtpServerException">bad send command due to authentication, etc</exception>
        public override void Send(ISendMailMessage message)
        {
            try
            {
                // Goes through the same path as a batch of one, so the continue-on-error option is
                // off.
                SendInternal(new List<ISendMailMessage>() { message });
            }
            catch (EASendMail.SmtpServerException ex)
            {
                // A null message or password masks with an empty string, so no text replacement is
                // done.
                var exceptionCloned = CloneExceptionForLogging(ex, message?.Password ?? string.Empty);

                if (exceptionCloned != null)
                {
                    Logger?.LogSerializable(EPelmeviaLogLevel.ERROR, new
                    {
                        exceptionCloned.Message,
                        exceptionCloned.Server, exceptionCloned.Data,
                        exceptionCloned.SmtpConversation,
                        exceptionCloned.Source,
                        exceptionCloned.StackTrace,
                        ToString = exceptionCloned.ToString()
                    }, false, "2021.10.07.smtp.send.failed");

                    // Throws the masked copy, so the clear SMTP conversation is not passed to the
                    // caller.
                    throw exceptionCloned;
                }
            }
        }

        /// <summary>
        /// SendBulk using the configured settings in this class instance. 
        /// Supports unencrypted authentication and/or plain-text with a few limits.
        /// See the ISendMailServiceFactory.
        /// 
        /// See the ISendMailServiceFactory and/or underlying test cases in this libraries test-suite. 
        /// for how to establish a proper batch operation because this one will affect: 
        /// 1. it stuck in the middle of sending certain batches 
        /// 2. it does appropriately send all messages
        /// 3. it does not appropriately not handle timeouts (think complexity later)
        /// </summary>
        /// <param name="bulkMailMessagesToSend">a list allowed to be empty</param>
        /// <param name="ignoreExceptionAndContinue"></param>
        /// <exception cref="EASendMail.SmtpConnectException">bad connectivity to the host</exception>
        /// <exception cref="EASendMail.SmtpResponseException">bad response due to protocol </exception>
        /// <exception cref="EASendMail.SmtpServerException">bad send command due to authentication, etc</exception>
        public override void SendBulk(List<ISendMailMessage> bulkMailMessagesToSend, bool ignoreExceptionAndContinue = false)
        {
            // Masking uses the first message's password, which is also the one used to log in.
            var firstOrNull = bulkMailMessagesToSend.ElementAtEx(0);
            try
            {
                SendInternal(bulkMailMessagesToSend, ignoreExceptionAndContinue);
            }
            catch (EASendMail.SmtpServerException ex)
            {
                var exceptionCloned = CloneExceptionForLogging(ex, firstOrNull?.Password ?? string.Empty);

                if (exceptionCloned != null)
                {
                    Logger?.LogSerializable(EPelmeviaLogLevel.ERROR, new
                    {
                        exceptionCloned.Message,
                        exceptionCloned.Server, exceptionCloned.Data,
                        exceptionCloned.SmtpConversation,
                        exceptionCloned.Source,
                        exceptionCloned.StackTrace,
                        ToString = exceptionCloned.ToString()
                    }, false, "2021.10.07.smtp.send.failed");

                    throw exceptionCloned;
                }
            }
           
        }


        protected static SmtpServerException CloneExceptionForLogging(Exception exception, string password)
        {
            if (exception is SmtpServerException smtpServer)
            {
                var lines = smtpServer?.SmtpConversation.SplitAndRemoveEmptyEntries('\r', '\n');
                // Masking works on the decrypted password, so a stored encrypted value is
                // decrypted first and re-encrypted to get the text that replaces it.
                var emailPasswordDecrypted = EntropyCryptographer.TryDecryptPassword(password, null, false);
                var emailPasswordEncrypted = EntropyCryptographer.TryEncrypt(emailPasswordDecrypted, null);

                // Each line of the SMTP conversation is rewritten in place: a line starting with
                // "Password:" is replaced whole, and any other line has each occurrence of the
                // clear password swapped for its encrypted form.
                for (var i = lines.Length - 1; i >= 0; i--)
                {
                    var line = lines[i] ?? string.Empty;

                    if (line.StartsWith("Password:", StringComparison.OrdinalIgnoreCase))
                        line = "Password: " + emailPasswordEncrypted;
                    else if (!string.IsNullOrEmpty(emailPasswordDecrypted))
                        line = line.Replace(emailPasswordDecrypted, emailPasswordEncrypted);

                    lines[i] = line;
                }

                // The server settings are copied onto a fresh SmtpServer so that the one placed on
                // the returned exception carries the encrypted password.
                var smtpServerObfuscated =
                    smtpServer.Server.MemberwisePropertyShallowCloneEx(new SmtpServer(smtpServer.Server.Server));
                smtpServerObfuscated.Password = emailPasswordEncrypted;

                // The returned exception is a new SmtpServerException built from the masked
                // copies, so callers and logs never get the instance that held the clear
                // conversation.
                var exceptionCloned = new SmtpServerException(smtpServer.ErrorCode, smtpServer.Message)
                {
                    ErrorCode = smtpServer.ErrorCode, ErrorMessage = smtpServer.ErrorMessage, HelpLink = smtpServer.HelpLink, PreviousCommand = smtpServer.PreviousCommand,
                    Server = smtpServerObfuscated, Source = smtpServer.Source,
                    SmtpConversation = (lines != null && lines.Length > 0) ? string.Join(Environment.NewLine, lines) : string.Empty,
                };

                return exceptionCloned;

            }
            else
            {
                // Any exception that is not an SmtpServerException is wrapped in one with error
                // code 32767 (Int16.MaxValue). The conversation text becomes the exception type
                // name, plus the socket data and socket error code when it is a SocketException.
                var socketEx = exception as SocketException;

                var exceptionCloned = new EASendMail.SmtpServerException((((Int16)32767).ToString()), exception.Message)
                {//note that ease mail exceptions  even if they say socket error, have their own exceptions so there arent double errors
                    ErrorMessage = exception.Message,
                    HelpLink = exception.HelpLink,
                    PreviousCommand = "",
                    Server = null,
                    Source = exception.Source,
                    SmtpConversation = exception.GetType().FullName + (socketEx == null ? "" : ("Data:" + socketEx.Data.AsString() + "  SocketError:" +socketEx.SocketErrorCode.ToString()))
                };

                return exceptionCloned;
            }
        }

        /// <summary>
        /// This method will throw or try/catch for allowible exceptions of type <see cref="EASendMail.SmtpConnectException"/>, <see cref="EASendMail.SmtpResponseException"/>, or <see cref="EASendMail.SmtpServerException"/>
        /// which are exported to the caller. 
        /// This allows for a centralised code point for instrumentation (logging and detailed messages ), and central issues regarding the SMTP exchange and configuration factors (license etc)
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public override Exception Send(ISendMailMessage message, bool shouldSuppressExceptions)
        {
            Exception lastException = null;
            try
            {
                this.Send(message);
            }
            catch (EASendMail.SmtpServerException ex)
            {
                // Uses the message password for masking, so a null message fails here.
                lastException = ex = CloneExceptionForLogging(ex, message.Password);

                if (ex != null)
                {
                    Logger?.LogSerializable(EPelmeviaLogLevel.ERROR, new
                    {
                        ex.Message,
                        ex.Server, ex.Data,
                        ex.SmtpConversation,
                        ex.Source,
                        ex.StackTrace,
                        ToString = ex.ToString()
                    }, false, "2021.10.07.smtp.send.failed");

                    // A bare throw rethrows the exception that was caught, not the masked copy.
                    if (!shouldSuppressExceptions)
                        throw;
                }
            }
            catch (Exception ex)
            {
                lastException = ex;
                Log(EPelmeviaLogLevel.ERROR, "{0}", () => new Object[] { ex.ToString() });
                if (!shouldSuppressExceptions)
                    throw;
            }

            // Returns the exception only when suppression kept it from being thrown. Otherwise it
            // returns null.
            return lastException;
        }

        ///<summary> 
        /// This method will throw or try/catch for allowible exceptions . 
        /// Currently we're handling Socket: management exceptions with this header.
        /// And will continue to handle other Smtp exceptions, Response exceptions etc which are exported to the caller. This allows for a centralised code point for instrumentation, and central issues regarding the SMTP exchange, etc
        /// </summary>
        protected virtual void SendInternal(IList<ISendMailMessage> messagesToSend, bool ignoreExceptionsAndContinueOnBulkMessages = false)
        {
            // A null or empty list returns without error. With a single message, the
            // continue-on-error option is switched off, so its failure always reaches the caller.
            var numMessagesToSend = messagesToSend?.Count ?? 0;
            if (numMessagesToSend <= 0)
                return; //no messages to send, not an error
            if (numMessagesToSend <= 1)
                ignoreExceptionsAndContinueOnBulkMessages = false;

            // Host, port, user and password come only from the first message. Every message in the
            // list is sent through this one server.
            var message = messagesToSend.ElementAtEx(0);
            if (message == null) return;//really thin scenario but this is proper defensive code 

            var emailPassword = message?.Password;
            var emailPasswordEnrypted = "";

            // The password is decrypted for the SMTP login, and an encrypted copy is kept only for
            // the log entries below. The clear value is never logged.
            using (var cryptographer = new EntropyCryptographer()) 
            {
                if (!string.IsNullOrEmpty(emailPassword))
                    emailPassword = cryptographer.TryDecrypt2(emailPassword);//dont have to wrap due to dispose of *this method*. thats what we want
                emailPasswordEnrypted = cryptographer.Encrypt(emailPassword);//nothing would/should dispose here
            }
            
            var client = new SmtpClient();

            // Info level logs a short summary. Below Info, a shallow property dump is built, which
            // includes the body and the recipient lists.
            if (Logger == null)
                ;
            else if (Logger.IsLoggingInfo()) //*** FYI: Loggin messages, do not affect the SMTP logic on the send so do not affect real SMTP logic,  // have not run those by any advanced app unit test despite it being written
            {
                Logger.LogSerializable(EPelmeviaLogLevel.INFO, new { message.Host, message.Port, SendMailOptionFlags = message.SendMailOptionFlags.ToString(), SSL = message.SendMailOptionFlags.HasFlag(SendMailOptions.EnableSsl), message.User, emailPasswordEnrypted /*true password here would be a big security issue*/, message.Subject, Attachments= message.Attachments.CountEx() }, false, "20201.04.19.xray.tango.romeo.alpha");
            }
            else
            {
                var captureMessage = message;

                this.LogShallowProperties(EPelmeviaLogLevel.VERBOSE, () => new
                {
                    captureMessage.Host, captureMessage.Port, captureMessage.User,
                    emailPasswordEnrypted /*clear password here would be a big security issue*/,
                    captureMessage.SendMailOptionFlags, captureMessage.SenderAddress, captureMessage.FromAddress, captureMessage.RecipientToAddresses, captureMessage.ReplyToAddresses, captureMessage.Subject, captureMessage.Body,
                    Attachments = captureMessage.Attachments.CountEx()
                });

            }
            // A null or empty host becomes an empty string here, so any failure comes from the
            // connect or send call rather than from the constructor.
            var smtpServer = new SmtpServer(message.Host.EvalIfNullOrEmpty(() => String.Empty), message.Port)
            {
                //malformed user only throws a caught exception due to try/catch properly wrapped
                User = message.User,
                Password = emailPassword,
            };

            BindEventsFor(client);

            // The SSL flag selects ConnectSSLAuto. Without the flag, the library's default connect
            // type is kept.
            if (message.SendMailOptionFlags.HasFlag(SendMailOptions.EnableSsl))
            {
                smtpServer.ConnectType = SmtpConnectType.ConnectSSLAuto;
            }

            var connectedClient = false;

            // The connection is opened up front only for two or more messages. A single message
            // goes through SendMail, which connects by itself.
            if (numMessagesToSend >= 2)
            {
                client.Connect(smtpServer); //tcp[/ip] 
                connectedClient = true;
            }

            // Batch mode needs more than one message and a thread count from 1 to 32767. Otherwise
            // each message is sent on its own inside the loop.
            bool useBatchSend = numMessagesToSend > 1 && (BatchSendMailMaxThreads.IsBetween(1, Int16.MaxValue));
            var smtpMessageAggregateBatch = new List<SmtpMail>(numMessagesToSend + 4);//4 is the anticipated or average extra amount
            var lastIndex = numMessagesToSend - 1;
            for (var i = 0; i <= lastIndex; ++i)
            {
                // On the last index, the batch collected so far is sent and the connection is
                // closed.
                var isaBatch = lastIndex == i;//last message in the list
                var message_i = messagesToSend[i];

                // A null message, or one with no From address or no To and Cc addresses, is
                // skipped without error. When it is the last one, the batch send and the close in
                // finally are skipped too.
                if (message_i == null || message_i.FromAddress.IsNullOrEmpty() || (message_i.RecipientToAddresses.IsNullOrEmpty() && message_i.RecipientCcAddresses.IsNullOrEmpty())) ;
                else
                {
                    try
                    {
                        // A new SmtpMail is built for every message and carries the license code.
                        var smtpMail = new SmtpMail(_licenseCode);//__reusing one main instance does not work, have to recreate each new message from a factory of properties of the ISendMailMesssage

                        // In batch mode, the mail is added to the batch before it is filled in, so
                        // later failures in this try can still leave a partly built mail in the
                        // batch.
                        if (useBatchSend)
                        {
                            smtpMessageAggregateBatch.Add(smtpMail);
                        }
                        
                        if (message_i.SendMailOptionFlags.HasFlag(SendMailOptions.ReadReceipt))
                        {
                            smtpMail.ReadReceipt = true;
                            // A read receipt also asks for delivery notices on failure and delay.
                            smtpMail.DeliveryNotification = DeliveryNotificationOptions.OnFailure |
                                                            DeliveryNotificationOptions.Delay;
                        }

                        smtpMail.From = new MailAddress(message_i.FromAddress);

                        // Duplicate recipients are removed before they are added to To.
                        var uniqueRecipientsList =
                            message_i.GetUniqueRecipientMailToAddresses(); //Distinct allocations ok ocer and over again
                        foreach (var recipient in uniqueRecipientsList)
                        {
                            smtpMail.To.Add(new MailAddress(recipient));
                        }

                        if (message_i.FileContentAttachments != null)
                        {
                            foreach (var xItem in message_i.FileContentAttachments)
                            {
                                // In-memory attachments need a non-empty name and at least one
                                // byte.
                                if (xItem.Key.Length > 0 && xItem.Value != null && xItem.Value.Length > 0)
                                {
                                    smtpMail.AddAttachment(xItem.Key, xItem.Value);
                                }
                            }
                        }

                        if (!message_i.SendMailOptionFlags.HasFlag(SendMailOptions.SendRawMail))
                        {
                            // Outside raw-data mode, this clears the attachment list, so only the
                            // file attachments added below end up on the mail.
                            smtpMail.ClearAttachments();
                            if (message_i.SendMailOptionFlags.HasFlag(SendMailOptions.ReadAttachmentsPriorToSend))
                            {
                                foreach (var fi in message_i.Attachments)
                                {
                                    // With AttachmentLoadAsBytes, each file is read fully into
                                    // memory and attached under its short name. It can then be
                                    // deleted straight away, because the mail no longer needs the
                                    // file.
                                    var bytes = File.ReadAllBytes(fi.FullName);
                                    smtpMail.AddAttachment(fi.Name, bytes);
                                    if (message_i.SendMailOptionFlags.HasFlag(SendMailOptions.AutoDeleteAttachmentFiles))
                                    {
                                        //clean up unless the developer messes up the logic.
                                        try
                                        {
                                            // A failed delete is logged as an error but does not
                                            // stop the send.
                                            fi.Delete();
                                        }
                                        catch (IOException ex)
                                        {
                                            Log(EPelmeviaLogLevel.ERROR, "SMTP ATTACHMENT CLEAN UP ERROR:\r\n{0}\r\n{1}\r\n",
                                                () => new Object[] { ex.Message, ex.ToString() });
                                        }
                                    }
                                }
                            }
                            else
                            {
                                foreach (var fi in message_i.Attachments)
                                {
                                    smtpMail.AddAttachment(fi.FullName);
                                }
                            }

                            // A null body is rejected here. It is thrown inside the try, so it is
                            // logged and, in continue mode, the message is dropped.
                            if (message_i.Body == null)
                            {
                                throw new ArgumentNullException(
                                    "message.Body must be text, html text, byte[] or System.IO.FileInfo containing raw email data bytes");
                            }

                            // A byte[] body is raw message data and is sent as is below, so no
                            // text or HTML body is set.
                            if (message_i.Body is byte[])
                            {
                                ;
                            }

                            else if (message_i.SendMailOptionFlags.HasFlag(SendMailOptions.BodyHtml))
                                smtpMail.HtmlBody = (message_i.Body ?? String.Empty).ToString();
                            else
                                smtpMail.TextBody = (message_i.Body ?? String.Empty).ToString();

                            smtpMail.Subject = message_i.Subject;
                        }

                        // The send method is picked by priority: byte[] body, then queue, raw
                        // data, recipient test, and finally a plain send. Only the first matching
                        // flag applies.
                        if (message_i.Body is byte[])
                        {
                            // Raw data is sent with the From address and recipients taken from the
                            // mail that was built, not from any headers inside the bytes.
                            client.SendRawMail(smtpServer, message_i.Body as byte[], smtpMail.From,
                                smtpMail.Recipients);
                        }
                        else if (message_i.SendMailOptionFlags.HasFlag(SendMailOptions.SendMailToQueue))
                        {
                            client.SendMailToQueue(smtpServer, smtpMail);
                        }
                        else if (message_i.SendMailOptionFlags.HasFlag(SendMailOptions.SendRawMail))
                        {
                            var bytesToSend = (byte[])null;
                            // In raw mode, the data comes from the first attachment, or else from
                            // a FileInfo body. Failing both, the body's string form is used as a
                            // file path.
                            var fiprovider =
                                message_i.Attachments.InvokeAccessorWithNullSafeChecks(xx => xx.FirstOrDefault()) ??
                                (message_i.Body as FileInfo);

                            if (fiprovider != null && fiprovider.Exists)
                            {
                                bytesToSend = File.ReadAllBytes(fiprovider.FullName);
                            }
                            else
                            {
                                bytesToSend = File.ReadAllBytes(message_i.Body.ToString());
                            }

                            client.SendRawMail(smtpServer, bytesToSend, smtpMail.From, smtpMail.Recipients);
                        }
                        else if (message_i.SendMailOptionFlags.HasFlag(SendMailOptions.SendToNone))
                        {
                            // TestRecipients checks the addresses with the server and does not
                            // deliver the message.
                            client.TestRecipients(smtpServer, smtpMail);
                        }
                        else if (!useBatchSend)
                        {
                            client.SendMail(smtpServer, smtpMail);
                        }

                        if (isaBatch && connectedClient && client != null)
                        {
                            if (useBatchSend && smtpMessageAggregateBatch.Any())
                            {
                                // All collected mails are sent with up to BatchSendMailMaxThreads
                                // threads against the single server.
                                client.BatchSendMail(BatchSendMailMaxThreads, new SmtpServer[] { smtpServer }, smtpMessageAggregateBatch.ToArray());
                            }
                        }

                        //this is an inner exception envelope for logging and then rethrowing
                    }
                    catch (Exception ex)
                    {
                        //logging , reporting
                        if (Logger != null) Logger.LogSerializable(EPelmeviaLogLevel.ERROR, new { ex.Message, All = ex.ToString(), message_i.Subject, message_i.SenderAddress, message_i.ReplyToAddresses, message_i.RecipientToAddresses, message_i.RecipientCcAddresses }, false, "2022.06.08.EASendMail.charlie.foxtrot");

                        //allowing for 3pix or 1pix mailings, the caller often still wants the exception, this recasts what happens to lower messaging levels
                        if (!ignoreExceptionsAndContinueOnBulkMessages)
                        {
                            throw;
                        }
                    }
                    finally
                    {
                        //client should not be null unless the underlying code is senstive
                        if (isaBatch && connectedClient && client != null)//close on aggregated batch or the last indexintentionally let this fail with exceptionin 
                        {
                            try { client.Close(); } catch { }
                            client = null;//extra code to ensure
                            connectedClient = false;
                        }
                    }
                }
            }
        }
    }
}
