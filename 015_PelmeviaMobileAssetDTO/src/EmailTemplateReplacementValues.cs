/*
 * Carries the values substituted into email templates. The constructor sets each string property
 * found through the property descriptors to empty, so unset placeholders render as blank text, and
 * then stamps the current time.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Xml.Serialization;
using Pelmevia.MobileAsset.Common;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.PropertyDescriptors;

namespace Pelmevia.MobileAsset.DTO
{
    public class EmailTemplateReplacementValues
    {
        public EmailTemplateReplacementValues()
        {
            // Initialize every string replacement value to empty.
            PropertyDescriptorDictionary pdDict = PropertyDescriptorEx.GetProperties(this);
            foreach (PropertyDescriptor pd in pdDict.Values)
            {
                if (pd.PropertyType == typeof(string))
                {
                    pd.SetValue(this, string.Empty);
                }
            }
            // Runs after the reset loop, so Now and UtcNow keep these values rather than empty
            // strings.
            DateTime localDT = DateTime.Now;
            System.DateTime dtStandard = System.DateTime.Now;
            dtStandard = dtStandard.ToUniversalTime();
            // "o" gives the ISO 8601 round-trip form, which ends with "Z" for a UTC value.
            UtcNow = dtStandard.ToString("o");
            // Local time of day only, formatted by the current culture, with no date part.
            Now = localDT.ToLongTimeString();
        }

        /// <summary>
        /// Alias for TenantName; both read and write the same value.
        /// </summary>
        public string Tenant { set { TenantName = value; } get { return TenantName; } }
        public string TenantName { set; get; }
        public string TenantDisplayName { set; get; }
        public string TenantSchema { set; get; }
        /// <summary>
        /// Alias for TenantSchema; both read and write the same value.
        /// </summary>
        public string TenantDatabaseSchema { set { TenantSchema = value; } get { return TenantSchema; } }


        public string Now { set; get; }
        public string UtcNow { set; get; }


        public string PelmeviaSupportUri { set; get; }
        public string PelmeviaSupportEmailAddress { set; get; }
        public string PelmeviaReplyToEmailAddress { set; get; }

        public string TenantBaseUri { get; set; }

        public string InvitationAbsoluteUri { set; get; }
        public string ResetPasswordAbsoluteUri { set; get; }
        public string ForgetPasswordAbsoluteUri { set; get; }
    }
}
