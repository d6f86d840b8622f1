/*
 * Carries one asset move transaction as a data entity. A single row holds the asset, its asset
 * type, the acting user, the site, location and container it moved out of and into, a note, and
 * signature bytes. The class has no methods, only properties, so they can be set in any order.
 * Every date setter normalizes its input before storing it. A value of Unspecified kind is
 * relabelled as UTC without moving the clock, a Local value is converted to UTC, and a null
 * nullable date stays null.
 */
using Pelmevia.Common.Interface;
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVMoveTransaction : IPelmeviaEntity
    {
        /// <summary>
        /// These backing fields hold the dates. Within this class each is written only by its
        /// matching setter, so each holds either null or a value whose Kind is Utc.
        /// </summary>
        private DateTime? _fldAssetCreatedDate;
        private DateTime? _fldAssetDepreciationBeginDate;
        private DateTime? _fldAssetDepreciationEndDate;
        private DateTime? _fldAssetLastDepreciationDate;
        private DateTime? _fldAssetLastUpdatedDate;
        private DateTime? _fldAssetWarrantyBeginDate;
        private DateTime? _fldAssetWarrantyEndDate;
        private DateTime? _fldAssetTypeCreatedDate;
        private DateTime? _fldAssetTypeLastUpdatedDate;
        /// <summary>
        /// Unlike the others, this field is not nullable. Until AssetTransDate is set, it holds
        /// default(DateTime), whose Kind is Unspecified rather than Utc.
        /// </summary>
        private DateTime _fldAssetTransDate;
        private DateTime? _fldUserCreatedDate;
        private DateTime? _fldUserLastLoginDate;
        private DateTime? _fldUserLastUpdatedDate;

        public long RowNumber { get; set; }
        public Int32 AssetId { get; set; }
        public String AssetTag { get; set; }
        public String AssetDescription { get; set; }
        public Int32? AssetCheckoutDuration { get; set; }
        public Guid? AssetCreatedBy { get; set; }
        /// <summary>
        /// For example, 09:30 with Kind Unspecified is stored as 09:30 UTC. A Local 09:30 on a
        /// machine at UTC+2 is stored as 07:30 UTC. A value already in UTC passes through
        /// ToUniversalTime unchanged.
        /// </summary>
        public DateTime? AssetCreatedDate
        {
            get { return _fldAssetCreatedDate; }
            set { _fldAssetCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public Decimal? AssetCurrentDepreciation { get; set; }
        /// <summary>
        /// This uses the same conversion as AssetCreatedDate. Getters across the class return the
        /// stored value as is, so reading a date back never gives a Local kind.
        /// </summary>
        public DateTime? AssetDepreciationBeginDate
        {
            get { return _fldAssetDepreciationBeginDate; }
            set { _fldAssetDepreciationBeginDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public Decimal? AssetDepreciatedValue { get; set; }
        public DateTime? AssetDepreciationEndDate
        {
            get { return _fldAssetDepreciationEndDate; }
            set { _fldAssetDepreciationEndDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public DateTime? AssetLastDepreciationDate
        {
            get { return _fldAssetLastDepreciationDate; }
            set { _fldAssetLastDepreciationDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public Guid? AssetLastUpdatedBy { get; set; }
        public DateTime? AssetLastUpdatedDate
        {
            get { return _fldAssetLastUpdatedDate; }
            set { _fldAssetLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public Int32? AssetLeadTime { get; set; }
        public String AssetModel { get; set; }
        public Decimal? AssetSalvageValue { get; set; }
        public String AssetSerialNumber { get; set; }
        public Boolean? AssetShouldDepreciate { get; set; }
        public Decimal? AssetTotalDepreciation { get; set; }
        public DateTime? AssetWarrantyBeginDate
        {
            get { return _fldAssetWarrantyBeginDate; }
            set { _fldAssetWarrantyBeginDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public DateTime? AssetWarrantyEndDate
        {
            get { return _fldAssetWarrantyEndDate; }
            set { _fldAssetWarrantyEndDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public String AssetWarrantyProvider { get; set; }
        public Decimal? AssetDefaultCost { get; set; }
        public Int32 AssetTypeId { get; set; }
        public String AssetTypeNumber { get; set; }
        public String AssetTypeDescription { get; set; }
        public Int32 AssetClassId { get; set; }
        public Boolean? AssetTypeAutoFillData { get; set; }
        public Int32? AssetTypeCheckoutDuration { get; set; }
        public Guid? AssetTypeCreatedBy { get; set; }
        public DateTime? AssetTypeCreatedDate
        {
            get { return _fldAssetTypeCreatedDate; }
            set { _fldAssetTypeCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public Guid? AssetTypeLastUpdatedBy { get; set; }
        public DateTime? AssetTypeLastUpdatedDate
        {
            get { return _fldAssetTypeLastUpdatedDate; }
            set { _fldAssetTypeLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public Int32? AssetTypeLeadTime { get; set; }
        public String AssetTypeModelNumber { get; set; }
        public Decimal? AssetTransQuantity { get; set; }
        /// <summary>
        /// This is the only non-nullable date. Its setter applies the same rule without the null
        /// branch, so every assigned value ends up with Kind Utc.
        /// </summary>
        public DateTime AssetTransDate
        {
            get { return _fldAssetTransDate; }
            set { _fldAssetTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }
        public String UserFirstName { get; set; }
        public String UserLastName { get; set; }
        public Guid? UserCreatedBy { get; set; }
        /// <summary>
        /// The user dates follow the same normalization as the asset and asset type dates above.
        /// </summary>
        public DateTime? UserCreatedDate
        {
            get { return _fldUserCreatedDate; }
            set { _fldUserCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public String UserEmail { get; set; }
        public DateTime? UserLastLoginDate
        {
            get { return _fldUserLastLoginDate; }
            set { _fldUserLastLoginDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public Guid? UserLastUpdatedBy { get; set; }
        public DateTime? UserLastUpdatedDate
        {
            get { return _fldUserLastUpdatedDate; }
            set { _fldUserLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        public String UserLogon { get; set; }
        /// <summary>
        /// An array is held by reference. Changing the array after assigning it changes the photo
        /// this entity carries.
        /// </summary>
        public Byte[] UserPhoto { get; set; }
        public String UserTitle { get; set; }
        /// <summary>
        /// On the move-in side, MoveInSiteId is a plain int that reads 0 if never assigned.
        /// MoveInLocId is nullable, so an absent location can be told apart from 0.
        /// </summary>
        public String MoveInSite { get; set; }
        public Int32 MoveInSiteId { get; set; }
        public Int32? MoveInLocId { get; set; }
        public Int32 AtlkContainerId { get; set; }
        public Int32 LocationId { get; set; }
        public String MoveInLoc { get; set; }
        public String MoveInLocPrefix { get; set; }
        /// <summary>
        /// The move-out properties mirror the move-in set: a site name and id, location ids in
        /// plain and nullable forms, a container id, and location text with a prefix.
        /// </summary>
        public String MoveOutSite { get; set; }
        public Int32 MoveOutSiteId { get; set; }
        public Int32 MoveOutLocationId { get; set; }
        public Int32? MoveOutLocId { get; set; }
        public Int32 MoveOutContainerId { get; set; }
        public Int32? MoveOutContainerLocationId { get; set; }
        public String MoveOutLoc { get; set; }
        public String MoveOutLocPrefix { get; set; }
        public String NoteText { get; set; }
        public Int32 MoveInLocationId { get; set; }
        public Int32 MoveInContainerId { get; set; }
        public Int32? MoveInContainerLocationId { get; set; }
        /// <summary>
        /// Like UserPhoto, the signature bytes are held by reference and are not copied on
        /// assignment.
        /// </summary>
        public Byte[] Signature { get; set; }
    }
}
