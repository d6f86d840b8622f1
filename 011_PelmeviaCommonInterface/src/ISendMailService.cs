using System.Collections.Generic;
using System.Threading.Tasks;


namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Sends ISendMailMessage instances; a license must be set through SetLicense.
    /// </summary>
    public interface ISendMailService
    {
        IPelmeviaLogging Logger { get; set; }

        ISendMailService SetLicense(object license);

        void Send(ISendMailMessage message);

        /// <summary>
        /// Returns the exception instead of throwing when shouldSuppressExceptions is true, and
        /// null on success.
        /// </summary>
        System.Exception Send(ISendMailMessage message, bool shouldSuppressExceptions);


        // To ensure SMTP server is comfortable, max of 5 connections is good (any more appears to cause the System.Net.Mail.SmtpFailureException)
        void SendBulk(List<ISendMailMessage> bulkMailMessagesToSend, bool ignoreExceptionAndContinue);


        // To ensure SMTP server is comfortable, max of 5 connections is good (any more appears to cause the System.Net.Mail.SmtpFailureException)
        Task SendBulkAsync(List<ISendMailMessage> bulkMailMessagesToSend, bool ignoreExceptionAndContinue);
    }
}
