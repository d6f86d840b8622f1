/*
 * Mutable holder for one federated sign-in attempt. It keeps the tenant settings in Model, the
 * values lifted from a SAML response, and one flag per validation check. StatusProceed combines
 * these into a single go/no-go answer. Every check flag starts false and the constructor does
 * nothing, so whoever processes the response must set each flag before StatusProceed can be true.
 */
using Microsoft.IdentityModel.Protocols.WsFederation;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Owin.Security.WsFederation;
using Microsoft.Owin;
using System.Security.Claims;
using Pelmevia.Common.Interface;
using OneLogin.Saml;
using System;
using System.Web.UI;

namespace Pelmevia.Common.Auth
{
    public class FederatedStateModel
    {
        public FederatedModel Model;
        public bool StatusProceed
        {
            get
            {
                // Needs all five check flags, a non-null ResponseEmail and a StatusValue of
                // exactly "Success"; == is ordinal and case-sensitive, so "success" fails.
                bool bProceed =     this.AuthResponseValidatedCert
                                    && this.AuthResponseValidatedDate
                                    && this.AuthResponseValidatedIssuer
                                    && this.AuthResponseValidatedOriginator
                                    && this.AuthResponseValidatedRunae
                                    &&this.ResponseEmail!=null
                                    && this.StatusValue == "Success";



                // Together with the fall-through this amounts to AuthInProgress && bProceed: with
                // no sign-in in progress the answer is false even when every check passed.
                if (this.AuthInProgress && bProceed)
                    return true;
                if (this.AuthInProgress && !bProceed)
                    return false;

                return false;
            }
        }

        /// <summary>
        /// The parsed SAML response the lifted values came from.
        /// </summary>
        public Response Response;
        /////////////////////////////////////////////////////////////
        /////////// ADFS Variables 

        public string CallbackUri; // Absolute Uri that points at ourselves
        public string UserEmail; // Email Address lifted from incoming SAML response
    

        /////////////////////////////////////////////////////////////
        /////////// SAML Response   ///// sent back from Authentication provider
        public string ResponseEmail;
        public string ResponseFirstname;
        public string ResponseCert;
        public string ResponseDate;
        public string ResponseIssuer;
        public string StatusCode;
        public string StatusSubCode;
        public string StatusValue;
        public string StatusMessage;
        public string InResponseTo;

        public string ResponseLastname;
        public string ResponseMemberOf;
        public string ResponseDestination;
        public string ResponseNameId;
        public string ResponseNameIdFormat; //"urn:oasis:names:tc:SAML:2.0:nameid-format:transient"
        public string Audience;
        public string ResponseAduthnInstant;

        /// <summary>
        /// Set by the caller like the other check flags, and required by StatusProceed.
        /// </summary>
        public bool AuthResponseValidatedOriginator;


        /////////////////////////////////////////////////////////////
        /////////// Local Variables 
        public string RelayState;

        public string StatusErrorMessage;

        public bool AuthResponseValidatedCert = false;
        public bool AuthResponseValidatedDate = false;
        public bool AuthResponseValidatedIssuer = false;
        public bool AuthResponseValidatedRunae = false;

        /// <summary>
        /// Must be true for StatusProceed to report success.
        /// </summary>
        public bool AuthInProgress { get; set; }

        public string DstUri { get; set; }

        public bool PersistAccountId { get; set; }

        public bool PersistGroups { get; set; }

        public FederatedStateModel()
        {
        }
    }
}
