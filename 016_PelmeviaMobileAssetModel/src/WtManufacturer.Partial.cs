/*
 * A manufacturer record with a name, email, website and contact details, audit fields stored in
 * UTC, a row-version byte array and collections of assets and asset types. ManufacturerId is the
 * key and Id mirrors it. The application id is stored as a short and can be set through
 * SetApplicationId only while it is still 0.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;


namespace Pelmevia.MobileAsset.Model
{
    public partial class WtManufacturer : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        [XmlIgnore]
        public virtual int Id
        {
            get
            {
                return this.ManufacturerId;
            }
            set
            {
                this.ManufacturerId = value;
            }
        }

        public int ManufacturerId { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerEmail { get; set; }
        public string ManufacturerWebsite { get; set; }
        public string ManufacturerContactName { get; set; }
        public string ManufacturerContactEmail { get; set; }
        public Guid? ManufacturerCreatedBy { get; set; }

        public DateTime? ManufacturerCreatedDate
        {
            get { return _fldManufacturerCreatedDate; }
            // A Local value is shifted by the machine's offset through ToUniversalTime, while an
            // Unspecified one keeps its clock reading and is only marked UTC. A local time passed
            // without a Kind is therefore stored unchanged.
            set { _fldManufacturerCreatedDate = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public Guid? ManufacturerLastUpdatedBy { get; set; }

        public DateTime? ManufacturerLastUpdatedDate
        {
            get { return _fldManufacturerLastUpdatedDate; }
            set { _fldManufacturerLastUpdatedDate = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public short ManufacturerRecordStatus { get; set; }
        public byte[] ManufacturerRowVersion { get; set; }
        public virtual ICollection<WtAsset> Assets { get; set; }
        public virtual ICollection<WtAssetType> AssetType { get; set; }

        private DateTime? _fldManufacturerCreatedDate;
        private DateTime? _fldManufacturerLastUpdatedDate;

        #region Construction
        /// <summary>
        /// Both collections start empty, so code can add assets and asset types to a new
        /// manufacturer right away.
        /// </summary>
        public WtManufacturer()
        {
            this.Assets = new HashSet<WtAsset>();
            this.AssetType = new HashSet<WtAssetType>();
        }
        #endregion

        /// <summary>
        /// Defaults to 0, the unset state that SetApplicationId checks for.
        /// </summary>
        private Int16 _fldApplicationId = 0;
        public Int16 ApplicationId
        {
            get { return _fldApplicationId;}
            set { _fldApplicationId = value;  }
        }

        /// <summary>
        /// Returns the stored short cast to WtApplicationId with no range check.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if ((newValue != WtApplicationId.None) && (this.ApplicationId == 0))
                this.ApplicationId = (Int16)newValue;
        }
    }
}
