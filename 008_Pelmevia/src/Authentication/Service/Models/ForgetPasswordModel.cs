using System;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// Request to replace a forgotten password.
    /// </summary>
    public class ForgetPasswordModel
    {
        /// <summary>
        /// The unique id of the person who is requesting to change the password.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        ///  The requested password to replace the current password.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        ///  Confirm password should equal the new Password.
        /// </summary>
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// SQL Base 64 decoded string 
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Rules for what is valid password.
        /// </summary>
        public PasswordRequirements PasswordRequirementsSetting { get; set; }

        /// <summary>
        ///  Whether the user is an API user.
        /// </summary>
        public Boolean? UserIsApiUser { get; set; } = null;
    }
}
