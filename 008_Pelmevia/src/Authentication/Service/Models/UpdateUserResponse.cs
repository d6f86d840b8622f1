using System;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// Result of a user update.
    /// </summary>
    public class UpdateUserResponse
    {
        /// <summary>
        /// User: Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// User: User Name
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// User: New Email
        /// </summary>
        public string NewEmail { get; set; }

        /// <summary>
        /// User: Email Changed
        /// </summary>
        public bool EmailChanged { get; set; }
    }
}
