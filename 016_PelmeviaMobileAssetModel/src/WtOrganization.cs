/*
 * Holds an organization with its name, description, audit fields, record status, row version and
 * owned sites. Unlike WtOrderLineTask, its application id is a non-nullable short starting at 0,
 * and SetApplicationId only writes it while it is still 0. Audit timestamps are converted to UTC
 * in their setters.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrganization : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
        // ReSharper restore CheckNamespace
    {
        #region Implementation of IPelmeviaApplicationId

        /// <summary>
        /// Casts the stored short straight to the enum. No null case exists because ApplicationId
        /// is not nullable.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        /// <summary>
        /// Writes only when newValue is not None and the current value is 0. The field starts at 0,
        /// so the first real id passed in is kept and later calls do nothing, for example setting
        /// one id then another leaves the first.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short) newValue;
        }

        #endregion // Implementation of IPelmeviaApplicationId

        #region Database identity

        [XmlIgnore]
        public virtual int Id
        {
            get { return OrganizationId; }
            set { OrganizationId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrganizationId { get; set; }
        /// <summary>
        /// Starts at 0, which is the "unset" value that SetApplicationId tests for.
        /// </summary>
        private short _fldApplicationId = 0;
        public short ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        public string OrganizationName { get; set; }
        public string OrganizationDescription { get; set; }
        /// <summary>
        /// Created-by and last-updated-by are int ids here, where the other entities use Guid user
        /// ids.
        /// </summary>
        public int? OrganizationCreatedBy { get; set; }
        
        private System.DateTime? _fldOrganizationCreatedDate;
        public System.DateTime? OrganizationCreatedDate
        {
            get { return _fldOrganizationCreatedDate; }
            // Null is kept. Unspecified values are relabelled Utc without shifting, and other
            // kinds go through ToUniversalTime.
            set { _fldOrganizationCreatedDate = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public int? OrganizationLastUpdatedBy { get; set; }
        
        private System.DateTime? _fldOrganizationLastUpdatedDate;
        public System.DateTime? OrganizationLastUpdatedDate
        {
            get { return _fldOrganizationLastUpdatedDate; }
            set { _fldOrganizationLastUpdatedDate = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public short? OrganizationRecordStatus { get; set; }
        public byte[] OrganizationRowVersion { get; set; }

        #endregion // Properties

        /// <summary>
        /// Sites begins as an empty HashSet so an organization can collect sites at once.
        /// </summary>
        public WtOrganization()
        {
            Sites = new HashSet<WtSite>();
        }
    
        #region Foreign entities

        public virtual ICollection<WtSite> Sites { get; set; }

        #endregion // Foreign entities
    }
}
