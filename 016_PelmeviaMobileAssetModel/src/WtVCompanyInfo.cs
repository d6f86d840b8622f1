/*
 * Company contact fields: name, email, website, four address strings, and business and fax
 * numbers. The application id is written by SetApplicationId only while it is 0 and only for a
 * value other than WtApplicationId.None. GetApplicationId casts the stored short back to the enum.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVCompanyInfo : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && ApplicationId == 0) ApplicationId = (short)(int)newValue; }
        
        public string CompanyName { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyWebsite { get; set; }
        public string CorporateAddress { get; set; }
        public string ReceivingAddress { get; set; }
        public string ShippingAddress { get; set; }
        public string BillingAddress { get; set; }
        public string BusinessNumber { get; set; }
        public string FaxNumber { get; set; }
        private short _fldApplicationId = 0;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }


        public WtVCompanyInfo() {}
    }
}
