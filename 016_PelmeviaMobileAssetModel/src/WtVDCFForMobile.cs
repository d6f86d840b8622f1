/*
 * Carries the settings of one custom field for the mobile side: label, data type, decimal places,
 * and paired required and visible flags for check-out, check-in and move. The application id lives
 * in an Int16 field that starts at 0, and GetApplicationId casts it to the enum. SetApplicationId
 * writes it only the first time a non-None value arrives, while the ApplicationId property setter
 * overwrites it at any time.
 */
using System;

using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVDCFForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
        }

        public int DcfId { get; set; }

        Int16 _fldApplicationId = 0;
        public Int16 ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }

        public int FormId { get; set; }

        public Int16 DcfTypeId { get; set; }

        public string DcfLabel { get; set; }

        public Int16 DcfDataType { get; set; }

        public bool DcfRequired { get; set; }

        public bool DcfVisible { get; set; }

        public Int16? DcfDecimalPlace { get; set; }

        /// <summary>
        /// DcfFirstAsDefault and DcfAllowOtherValue are nullable bools with three states, so null
        /// must be handled apart from false.
        /// </summary>
        public bool? DcfFirstAsDefault { get; set; }

        public bool? DcfAllowOtherValue { get; set; }

        public bool DcfCheckOutRequired { get; set; }

        public bool DcfCheckOutVisible { get; set; }

        public bool DcfCheckInRequired { get; set; }

        public bool DcfCheckInVisible { get; set; }

        public bool DcfMoveRequired { get; set; }

        public bool DcfMoveVisible { get; set; }
    }
}
