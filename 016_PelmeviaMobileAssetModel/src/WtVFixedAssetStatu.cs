/*
 * Holds one asset status row with location, container, tracking and department ids, a rank,
 * transaction type, quantity and disposal flag. Both dates are stored in UTC. AssetTransDate
 * passes through the conversion on every set. AssetLastAuditReconcileDate keeps null and converts
 * any other value.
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
    public class WtVFixedAssetStatu : IPelmeviaEntity
    {
        public int AssetId { get; set; }

        public int LocationId { get; set; }

        public int AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public int AtlkTrackbyId { get; set; }

        public int? DepartmentId { get; set; }

        public long? FixedAssetStatusRank { get; set; }

        public int? DisposeReasonId { get; set; }

        public int TransTypeNo { get; set; }

        public decimal? AssetTransQuantity { get; set; }

        public bool? AssetIsDisposed { get; set; }

        /// <summary>
        /// Until the setter runs this field holds DateTime.MinValue with Kind Unspecified, the one
        /// case where the getter returns a non-Utc value.
        /// </summary>
        private DateTime _fldAssetTransDate;
        public DateTime AssetTransDate
        {
            get
            {
                return _fldAssetTransDate;
            }
            set
            {
                _fldAssetTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        private DateTime? _fldAssetLastAuditReconcileDate;
        public DateTime? AssetLastAuditReconcileDate
        {
            get
            {
                return _fldAssetLastAuditReconcileDate;
            }
            set
            {
                // Example: 09:00 Unspecified stays 09:00 and is marked Utc, while 09:00 Local at
                // UTC+1 becomes 08:00 Utc.
                _fldAssetLastAuditReconcileDate = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        public long VFixedAssetStatusRowNumber { get; set; }
    }
}
