using System;
using System.Collections.Generic;
using Pelmevia.Common.Class;

namespace Pelmevia.Authentication.Service.Models
{
    /// <summary>
    /// This is the base security user model used in the applications and in the stand alone id application.
    /// </summary>
    public class STSUser
    {
        /// <summary>
        /// From STS:  HashSet 
        /// Native HashSet Contains Guids that represent Service Client Accounts.
        /// 
        /// For the most part these service accounts should NOT be referenced outside of clients
        /// </summary>
        internal static HashSet<Guid> m_ServiceAccountSet;

        /// <summary>
        /// From STS:  HashSet 
        /// Native HashSet Contains Guids that represent Service Client Accounts.
        /// </summary>
        public static HashSet<Guid> ServiceAccountSet
        {
            // Lazily built on first read; the check-then-assign has no lock, so two threads may
            // each build a set, with equal contents.
            get
            {
                // Only filled when null, so a set assigned through the internal field is kept as
                // is.
                if( m_ServiceAccountSet == null)
                {
                    m_ServiceAccountSet = new HashSet<Guid>(
                                                new Guid[] {
                                                new Guid("0C574B66-15C3-4BAA-9544-F3BA46BF8E3C"), // WarehouseInjectionS2S
                                                new Guid("255A2BD1-CEDA-41E2-91A1-787465B24675"), // Attribution_S2S_Credential
                                                new Guid("98383BB5-182A-4DD8-817F-1BE74B3DBE94"), // Bcp_S2S_Credential
                                                new Guid("AF5CFDD8-889A-4711-94AE-D0FDD20FC29D"), // WaspsAdmin 
                                                new Guid("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF")  // System
                                                });
                }
                // The returned set is shared and mutable; changes affect every caller.
                return m_ServiceAccountSet;
            }
        }

        /// <summary>
        /// Empty constructor for serializers and object initializers.
        /// </summary>
        public STSUser() { }

        /// <summary>
        /// Support levels of a user.
        /// </summary>
        public enum SupportUserLevel
        {
            /// <summary>
            /// No support level.
            /// </summary>
            None = 0,
            /// <summary>
            ///     This is a user, with rights to login and no other access.
            /// </summary>
            User = 1,
            /// <summary>
            ///     An administrator: someone who should be able to 
            ///     read and change a users rights, etc.
            /// </summary>
            Admin = 2,
        }
        /// <summary>
        ///  GUID for IdentityDBContext.User record Ids.
        /// 
        ///  App Security User Record: Identifier
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// App Security User Record: Email
        /// </summary>
        public string EMail { get; set; }
        /// <summary>
        /// Is the user Email Confirmed.
        /// </summary>
        public bool EmailConfirmed { get; set; }
        /// <summary>
        /// Can the user be locked out once they fail to log in
        /// </summary>
        public bool LockoutEnabled { get; set; }
        /// <summary>
        /// Times user failed to log in.
        /// </summary>
        public int AccessFailedCount { get; set; }
        /// <summary>
        /// The unique user name of the user.   If the model is for a login dialog,
        /// this value does not need to be filled in.
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Does the user need to change their password.
        /// </summary>
        public bool PasswordPending { get; set; }
        /// <summary>
        /// Date the identity server user record was modified.
        /// </summary>
        public DateTime? ModifiedDateUtc { get; set; }
        /// <summary>
        /// User login date.
        /// </summary>
        public DateTime? LoginDateUtc { get; set; }
        /// <summary>
        /// Identifier of the client the user logged in from last.
        /// </summary>
        public string LastLoginClientId { get; set; }

        /// <summary>
        ///  Determines what features the user model user may access.
        /// </summary>
        public SupportUserLevel UserLevel { get; set; }

        /// <summary>
        /// A value indicating whether the user may change users to which 
        /// a claim originated.  
        /// </summary>
        public bool MayImpersionate { get; set; }

        /// <summary>
        /// DOD Id Hash for validation of a user.
        /// </summary>
        public string UserDodIdHash { get; set; }
    }

    /// <summary>
    /// One page of users with the total count across all pages.
    /// </summary>
    public class STSUserList
    {
        public List<STSUser> Users;

        /// <summary>
        /// Total matching users, which may exceed Users.Count.
        /// </summary>
        public long TotalCount;
    }
}
