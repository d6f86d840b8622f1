/*
 * Carries a user's Id and name with the new email and UserDodIdHash to apply.
 */
using System;

namespace Pelmevia.Authentication.Service.Models
{
    public class UpdateUserResquest
    {
        public Guid Id { get; set; }

        public string UserName { get; set; }

        public string NewEmail { get; set; }

        public string UserDodIdHash { get; set; }
    }
}
