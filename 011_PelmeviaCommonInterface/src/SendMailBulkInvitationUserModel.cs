/*
 * Carries one invitee's data for a bulk invitation mail; UserClaims starts as an empty list, so it
 * is not null unless set to null.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;

namespace Pelmevia.Common.Interface
{
    public class SendMailBulkInvitationUserModel
    {
        public string UserEmail { get; set; }
        public Uri UserInviteUri { get; set; }
        public IEnumerable<ClaimsIdentity> UserClaims { get; set; } = new List<ClaimsIdentity>();
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string UrlStringFormatter { get; set; }

    }
}
