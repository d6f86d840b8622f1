/*
 * Represents a zone with a name, a status and an application id, and holds collections of asset
 * zones and locations that the constructor starts empty. ZoneId doubles as Id. The application id
 * is stored as a short but is read and written as WtApplicationId through the Get and Set methods.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public partial class WtItemZone : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        #region Construction
        public WtItemZone()
        {
            this.AssetZone = new HashSet<WtAssetZone>();
            this.Locations = new HashSet<WtLocation>();
        }
        #endregion

        #region Ids
        [XmlIgnore]
        public virtual int Id
        {
            get
            {
                return this.ZoneId;
            }
            set
            {
                this.ZoneId = value;
            }
        }
        #endregion

        public int ZoneId { get; set; }

        private short _fldApplicationId = 0;
        public short ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        public string ZoneName { get; set; }
        public short ZoneRecordStatus { get; set; }
        public virtual ICollection<WtAssetZone> AssetZone { get; set; }
        public virtual ICollection<WtLocation> Locations { get; set; }

        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        /// <summary>
        /// Only the first non-None value is kept: while ApplicationId is 0, SetApplicationId(x)
        /// stores x; once it is nonzero, later calls change nothing, and None never changes the
        /// value.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if ((newValue != WtApplicationId.None) && (this.ApplicationId == 0))
                this.ApplicationId = (Int16)newValue;
        }

    }
}
