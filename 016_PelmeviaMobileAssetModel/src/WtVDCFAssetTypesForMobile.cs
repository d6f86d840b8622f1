/*
 * Pairs a DcfId with an AssetTypeId in one row, tagged with an application id kept in an Int16
 * field that starts at 0. SetApplicationId fills that field only while it is still 0 and the
 * argument is not None, whereas the ApplicationId setter overwrites it freely.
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
    public class WtVDCFAssetTypesForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Once a non-zero id is stored, a repeat call with another value is ignored.
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
        }

        public long RowNumber { get; set; }

        public int DcfId { get; set; }

        public int AssetTypeId { get; set; }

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
