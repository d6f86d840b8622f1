using System;
using System.IO;
using System.Linq;
using System.Text;
using Pelmevia.Common.Email;
using Pelmevia.Common.Interface;
using Xunit;

namespace Pelmevia.Tests
{
    public class Part010Tests
    {
        private static SendMailMessage NewMessage(int port, string subject, FileInfo attachment)
        {
            var message = new SendMailMessage
            {
                Host = "127.0.0.1",
                Port = port,
                FromAddress = "sender@example.test",
                RecipientToAddresses = "first@example.test; second@example.test",
                Subject = subject,
                Body = "Body text of " + subject,
            };
            message.Attachments.Add(attachment);
            return message;
        }

        private static FileInfo NewAttachment(string text)
        {
            var path = Path.Combine(Path.GetTempPath(), "p010-" + Guid.NewGuid().ToString("n") + ".txt");
            File.WriteAllText(path, text);
            return new FileInfo(path);
        }

        private static void AssertSendsTextAndAttachment(ISendMailService service, string subject)
        {
            using (var sink = new SmtpSink())
            {
                var attachment = NewAttachment("attached by " + subject);
                service.Send(NewMessage(sink.Port, subject, attachment));

                var text = sink.Messages.Single();
                Assert.Contains("Subject: " + subject, text);
                Assert.Contains("Body text of " + subject, text);
                Assert.Contains("second@example.test", text);
                Assert.Contains(attachment.Name, text);
                Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("attached by " + subject)), text);
            }
        }

        [Fact]
        public void SmtpMailService_SendsTextAndAttachmentToTheServer()
            => AssertSendsTextAndAttachment(new SmtpMailService(), "Plain service");

        [Fact]
        public void FunctionallyAgnosticSmtpMailService_SendsTextAndAttachmentToTheServer()
            => AssertSendsTextAndAttachment(new FunctionallyAgnosticSmtpMailService(), "Agnostic service");

        [Fact]
        public void SmtpMailService_WithSuppression_ReturnsTheFailureNamingHostAndPort()
        {
            var message = NewMessage(1, "nowhere", NewAttachment("x"));
            var failure = new SmtpMailService().Send(message, true);

            Assert.IsType<System.Net.Mail.SmtpException>(failure);
            Assert.Contains("Host:127.0.0.1 Port: 1", failure.Message);
        }

        [Fact]
        public void FunctionallyAgnosticSmtpMailService_WithSuppression_ReturnsTheFailureInsteadOfThrowing()
        {
            var message = NewMessage(1, "nowhere", NewAttachment("x"));
            var failure = new FunctionallyAgnosticSmtpMailService().Send(message, true);

            Assert.NotNull(failure);
            Assert.Throws<EASendMail.SmtpServerException>(() => new FunctionallyAgnosticSmtpMailService().Send(message, false));
        }

        [Fact]
        public void FunctionallyAgnosticSmtpMailService_SkipsAMessageWithoutRecipients()
        {
            using (var sink = new SmtpSink())
            {
                var message = NewMessage(sink.Port, "no one", NewAttachment("x"));
                message.RecipientToAddresses = "";
                new FunctionallyAgnosticSmtpMailService().Send(message);

                Assert.Empty(sink.Messages);
            }
        }

        [Fact]
        public void SendMailMessage_KeepsOnlyAddressesWithOneInnerAt()
        {
            var message = new SendMailMessage { RecipientToAddresses = "a@b.test; bad, two@@x.test @lead.test tail@ c@d.test" };
            Assert.Equal("a@b.test,c@d.test", message.RecipientToAddresses);

            var rejected = new System.Collections.Generic.List<string>();
            var kept = SendMailMessage.ResplitAndSanitizeEmails(new[] { "ok@x.test", "tail@", "@lead" }, rejected.Add);
            Assert.Equal(new[] { "ok@x.test" }, kept);
            Assert.Equal(new[] { "tail@", "@lead" }, rejected);
        }
    }
}
