namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// Asset class scoped by application, parent of WtAssetType rows.
    /// </summary>
    public class WtAssetClass : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Gets the enumeration value corresponding to the numeric value of the ApplicationId column property.
        /// </summary>
        /// <returns>Returns the enumeration value of the ApplicationId database column.</returns>
        public virtual WtApplicationId GetApplicationId()
        {
            // Unchecked enum cast, so undefined numbers are returned without error.
            return (WtApplicationId) this.ApplicationId;
        }

        /// <summary>
        /// Sets the primitive short numeric value of the ApplicationId to the value of the newValue parameter acquired by a cast conversion. 
        /// The value is assigned only when newValue is nonzero and no ApplicationId has been set yet.
        /// </summary>
        /// <param name="newValue">Application id enumeration to assign as its numeric value.</param>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Sets the id only once. A zero argument or an already-set id leaves it as it is.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (Int16) ((Int32) newValue);
        }
		
        public WtAssetClass()
        {
            // Starts empty so callers can add types without a null check.
            this.AssetType = new HashSet<WtAssetType>();
        }
        [XmlIgnore]
        public virtual int Id
        {
            // Alias of AssetClassId. XmlIgnore keeps it out of serialized XML.
            get { return this.AssetClassId; }
            set { this.AssetClassId = value; }
		}

        public int AssetClassId { get; set; }
        public short ApplicationId { get; set; }
        public string AssetClassDescription { get; set; }
        public string AssetClassLangLabel { get; set; }
        public short AssetClassRecordStatus { get; set; }
    
        public virtual ICollection<WtAssetType> AssetType { get; set; }
    }
}
