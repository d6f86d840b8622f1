// Stand-in for the EASendMail SMTP library (not served by any registry), with only the members that 010
// FunctionallyAgnosticSmtpMailService calls. Mail is really sent: SendMail, SendMailToQueue and BatchSendMail
// through System.Net.Mail; SendRawMail and TestRecipients through a plain SMTP dialogue on a socket (no SSL).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace EASendMail
{
    public enum SmtpConnectType { ConnectNormal, ConnectSSLAuto }

    [Flags]
    public enum DeliveryNotificationOptions { None = 0, OnSuccess = 1, OnFailure = 2, Delay = 4 }

    public class MailAddress
    {
        public MailAddress(string address) { Address = new System.Net.Mail.MailAddress(address).Address; }
        public string Address { get; }
        public override string ToString() => Address;
    }

    public class AddressCollection : List<MailAddress>
    {
        public AddressCollection() { }
        public AddressCollection(IEnumerable<MailAddress> addresses) : base(addresses) { }
    }

    public class SmtpServer
    {
        public SmtpServer(string server, int port = 25) { Server = server; Port = port; }
        public string Server { get; set; }
        public int Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public SmtpConnectType ConnectType { get; set; }
    }

    public class SmtpServerException : Exception
    {
        public SmtpServerException(string errorCode, string message) : base(message) { ErrorCode = errorCode; ErrorMessage = message; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string PreviousCommand { get; set; }
        public SmtpServer Server { get; set; }
        public string SmtpConversation { get; set; }
    }

    public class SmtpMail
    {
        private readonly List<System.Net.Mail.Attachment> _attachments = new List<System.Net.Mail.Attachment>();

        public SmtpMail(string licenseCode) { }
        public MailAddress From { get; set; }
        public AddressCollection To { get; } = new AddressCollection();
        public AddressCollection Recipients => new AddressCollection(To);
        public string Subject { get; set; }
        public string TextBody { get; set; }
        public string HtmlBody { get; set; }
        public bool ReadReceipt { get; set; }
        public DeliveryNotificationOptions DeliveryNotification { get; set; }

        public void AddAttachment(string fileName) => _attachments.Add(new System.Net.Mail.Attachment(fileName));
        public void AddAttachment(string name, byte[] content) => _attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(content), name));
        public void ClearAttachments() => _attachments.Clear();

        internal System.Net.Mail.MailMessage ToMailMessage()
        {
            var mm = new System.Net.Mail.MailMessage { From = new System.Net.Mail.MailAddress(From.Address), Subject = Subject };
            foreach (var to in To) mm.To.Add(to.Address);
            mm.IsBodyHtml = HtmlBody != null;
            mm.Body = HtmlBody ?? TextBody ?? string.Empty;
            mm.DeliveryNotificationOptions = (System.Net.Mail.DeliveryNotificationOptions)(int)DeliveryNotification;
            if (ReadReceipt) mm.Headers["Disposition-Notification-To"] = From.Address;
            foreach (var a in _attachments) mm.Attachments.Add(a);
            return mm;
        }
    }

    public delegate void CancelEventHandler(object sender, ref bool cancel);
    public delegate void BatchSendMailEventHandler(object sender, SmtpServer server, SmtpMail mail, Exception ep, ref bool cancel);
    public delegate void RcptToErrorEventHandler(object sender, string error, string rcpt, ref bool sendnext, ref bool cancel);
    public delegate void DataEventHandler(object sender, byte[] data, ref bool cancel);
    public delegate void SendCommandEventHandler(object sender, byte[] data, bool dataStream, ref bool cancel);
    public delegate void SendingDataStreamEventHandler(object sender, int sent, int total, ref bool cancel);

    public class SmtpClient
    {
        public event CancelEventHandler OnAuthorized, OnConnected, OnQuit, OnSecuring;
        public event BatchSendMailEventHandler OnBatchSendMail;
        public event RcptToErrorEventHandler OnRcptToError;
        public event DataEventHandler OnReceiveResponse;
        public event SendCommandEventHandler OnSendCommand;
        public event SendingDataStreamEventHandler OnSendingDataStream;

        private bool Raise(CancelEventHandler handler) { bool cancel = false; handler?.Invoke(this, ref cancel); return cancel; }

        public void Connect(SmtpServer server) => Raise(OnConnected);

        public void Close() => Raise(OnQuit);

        public void SendMailToQueue(SmtpServer server, SmtpMail mail) => SendMail(server, mail);

        public void SendMail(SmtpServer server, SmtpMail mail)
        {
            using (var mm = mail.ToMailMessage())
            using (var client = new System.Net.Mail.SmtpClient(server.Server, server.Port) { EnableSsl = server.ConnectType == SmtpConnectType.ConnectSSLAuto })
            {
                if (!string.IsNullOrEmpty(server.User))
                    client.Credentials = new System.Net.NetworkCredential(server.User, server.Password);
                try
                {
                    client.Send(mm);
                }
                catch (System.Net.Mail.SmtpException ex)
                {
                    if (ex is System.Net.Mail.SmtpFailedRecipientException rex)
                    {
                        bool sendNext = false, cancel = false;
                        OnRcptToError?.Invoke(this, ex.Message, rex.FailedRecipient, ref sendNext, ref cancel);
                    }
                    throw new SmtpServerException(((int)ex.StatusCode).ToString(), ex.Message) { Server = server, SmtpConversation = ex.ToString() };
                }
            }
        }

        public void BatchSendMail(int maxThreads, SmtpServer[] servers, SmtpMail[] mails)
        {
            Parallel.For(0, mails.Length, new ParallelOptions { MaxDegreeOfParallelism = maxThreads }, i =>
            {
                var server = servers[i % servers.Length];
                Exception failure = null;
                try { SendMail(server, mails[i]); } catch (Exception ex) { failure = ex; }
                bool cancel = false;
                OnBatchSendMail?.Invoke(this, server, mails[i], failure, ref cancel);
            });
        }

        public void SendRawMail(SmtpServer server, byte[] data, MailAddress from, AddressCollection recipients)
            => Dialogue(server, from, recipients, data);

        public void TestRecipients(SmtpServer server, SmtpMail mail)
            => Dialogue(server, mail.From, mail.Recipients, null);

        // One SMTP session: EHLO, AUTH LOGIN when a user is set, MAIL FROM, RCPT TO for each recipient, then
        // DATA with the raw bytes (or RSET when only the recipients are tested), and QUIT.
        private void Dialogue(SmtpServer server, MailAddress from, AddressCollection recipients, byte[] data)
        {
            if (server.ConnectType != SmtpConnectType.ConnectNormal)
                throw new SmtpServerException("-1", "raw SMTP over SSL is not supported") { Server = server };
            var conversation = new StringBuilder();
            string last = null;
            using (var tcp = new TcpClient(server.Server, server.Port))
            using (var stream = tcp.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            {
                Raise(OnConnected);
                Func<string, int> read = command =>
                {
                    string line;
                    do { line = reader.ReadLine() ?? "421 connection closed"; conversation.AppendLine(line); }
                    while (line.Length > 3 && line[3] == '-');
                    bool cancel = false;
                    OnReceiveResponse?.Invoke(this, Encoding.ASCII.GetBytes(line), ref cancel);
                    return int.Parse(line.Substring(0, 3));
                };
                Func<string, string, int> send = (command, shownAs) =>
                {
                    last = command;
                    var bytes = Encoding.ASCII.GetBytes(command + "\r\n");
                    bool cancel = false;
                    OnSendCommand?.Invoke(this, bytes, false, ref cancel);
                    conversation.AppendLine(shownAs ?? command);
                    stream.Write(bytes, 0, bytes.Length);
                    return read(command);
                };
                Action<int, int> expect = (code, wanted) =>
                {
                    if (code / 100 != wanted)
                        throw new SmtpServerException(code.ToString(), "SMTP server refused: " + last) { Server = server, PreviousCommand = last, SmtpConversation = conversation.ToString() };
                };
                expect(read(null), 2);
                expect(send("EHLO " + System.Net.Dns.GetHostName(), null), 2);
                if (!string.IsNullOrEmpty(server.User))
                {
                    expect(send("AUTH LOGIN", null), 3);
                    expect(send(Convert.ToBase64String(Encoding.UTF8.GetBytes(server.User)), "User: " + server.User), 3);
                    expect(send(Convert.ToBase64String(Encoding.UTF8.GetBytes(server.Password ?? "")), "Password: " + server.Password), 2);
                    Raise(OnAuthorized);
                }
                expect(send("MAIL FROM:<" + from.Address + ">", null), 2);
                foreach (var rcpt in recipients)
                {
                    var code = send("RCPT TO:<" + rcpt.Address + ">", null);
                    if (code / 100 == 2) continue;
                    bool sendNext = false, cancel = false;
                    OnRcptToError?.Invoke(this, conversation.ToString(), rcpt.Address, ref sendNext, ref cancel);
                    if (!sendNext) expect(code, 2);
                }
                if (data == null)
                    expect(send("RSET", null), 2);
                else
                {
                    expect(send("DATA", null), 3);
                    var text = Encoding.UTF8.GetString(data).Replace("\r\n", "\n").Replace("\n", "\r\n");
                    var body = Encoding.UTF8.GetBytes(string.Join("\r\n", text.Split(new[] { "\r\n" }, StringSplitOptions.None).Select(l => l.StartsWith(".") ? "." + l : l)).TrimEnd('\r', '\n') + "\r\n");
                    bool cancel = false;
                    OnSendCommand?.Invoke(this, body, true, ref cancel);
                    stream.Write(body, 0, body.Length);
                    OnSendingDataStream?.Invoke(this, body.Length, body.Length, ref cancel);
                    expect(send(".", null), 2);
                }
                send("QUIT", null);
                Raise(OnQuit);
            }
        }
    }
}
