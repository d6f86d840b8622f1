using System;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Class.Classes;
using Pelmevia.Common.Interface;

namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// Sent to the security service to start the reset of a forgotten password.
    /// </summary>
    public class ForgetPasswordRequestSTSModel
    {
        /// <summary>
        ///  User X needs to change password.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// PelmeviaSts User Id 
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Email address of the user.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        ///  SLQ base 64 decoded text to send in an Email
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// STMP Server name or ip address
        /// </summary>
        public string SmtpServer { get; set; }

        /// <summary>
        /// SMTP Server port
        /// </summary>
        public int SmtpPort { get; set; }

        /// <summary>
        /// SMTP User Name
        /// </summary>
        public string SmtpUser { get; set; }

        /// <summary>
        /// SMTP Password
        /// </summary>
        public string SmtpPassword { get; set; }

        /// <summary>
        /// Boolean text(true/false) send email over SSL
        /// </summary>
        public string SmtpSSL { get; set; }

        /// <summary>
        /// Email address for the from line.
        /// </summary>
        public string FromAddress { get; set; }

        /// <summary>
        /// SMTP Send mail options(None, SSL, Bcc Admins, Bcc System)
        /// </summary>
        public SendMailOptions SendMailOptionFlags { get; set; }

        /// <summary>
        /// Rules for what is valid password.
        /// </summary>
        public PasswordRequirements PasswordRequirementsSetting { get; set; }
    }
}
