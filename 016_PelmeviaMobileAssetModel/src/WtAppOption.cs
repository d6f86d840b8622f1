namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// Application option keyed by AppOptionCode, scoped by ApplicationId.
    /// </summary>
    public class WtAppOption : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private DateTime? _fldAppOptionLastUpdatedDate;
        /// <summary>
        /// Gets the enumeration value corresponding to the numeric value of the ApplicationId column property.
        /// </summary>
        /// <returns>Returns the enumeration value of the ApplicationId database column.</returns>
        public virtual WtApplicationId GetApplicationId()
        {
            // The cast does no range check. An ApplicationId of 0 or any undefined number still
            // yields an enum value.
            return (WtApplicationId) this.ApplicationId;
        }

        /// <summary>
        /// Sets the primitive short numeric value of the ApplicationId to the value of the newValue parameter acquired by a cast conversion. 
        /// The value is assigned only when newValue is nonzero and no ApplicationId has been set yet.
        /// </summary>
        /// <param name="newValue">Application id enumeration to assign as its numeric value.</param>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Write-once: a zero argument is ignored and an existing nonzero id is never replaced.
            // The value must fit in a short, since the unchecked cast would wrap anything larger.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (Int16) ((Int32) newValue);
        }
		
        public string AppOptionCode { get; set; }
        public short ApplicationId { get; set; }
        public string AppOptionName { get; set; }
        public string AppOptionNameLangLabel { get; set; }
        public string AppOptionSection { get; set; }
        public string AppOptionSectionLangLabel { get; set; }
        public string AppOptionValue { get; set; }
        public string AppOptionType { get; set; }
        public string AppOptionDescription { get; set; }
        public string AppOptionDescLangLabel { get; set; }
        public short AppOptionRecordStatus { get; set; }
        /// <summary>
        /// Row version bytes come from the store, and the entity itself never changes them.
        /// </summary>
        public byte[] AppOptionRowVersion { get; set; }
        public short LicenseVersion { get; set; }
        public Nullable<Guid> AppOptionLastUpdatedBy { get; set; }
        public DateTime? AppOptionLastUpdatedDate
        {
            get { return _fldAppOptionLastUpdatedDate; }
            // Unspecified is stored as UTC unchanged, Local is converted, and null stays null.
            set { this._fldAppOptionLastUpdatedDate = value.HasValue ? (DateTime?) ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (DateTime?) null; }
        }
    }
}
