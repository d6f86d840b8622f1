/*
 * Holds one pick-list value for a custom field, keyed by DcfplvId and linked by DcfId and FormId,
 * with an application id stored as Int16. SetApplicationId only writes that id while it is 0 and
 * the new value is not None.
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
    public class WtVDCFPickListValueForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
        }

        public int DcfplvId { get; set; }

        public int DcfId { get; set; }

        public string DcfPlvValue { get; set; }

        /// <summary>
        /// Display order is nullable, so any sort by it must decide where null entries go.
        /// </summary>
        public int? DcfplvDisplayOrder { get; set; }

        public int FormId { get; set; }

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
    }
}
