/*
 * Carries one asset transaction row: asset, type, location, site, user and party ids, quantity,
 * cost and depreciation values, and a dispose reason label. All three date properties store in UTC
 * through their setters. AssetTransDate is non-nullable and normalised on every set. The acquired
 * and purchase dates keep null and normalise any other value.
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
    public class WtVDisposeTransaction : IPelmeviaEntity
    {
        public int AssetTransactionId { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetTypeDescription { get; set; }

        public int LocationId { get; set; }

        public int AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public string CategoryDescription { get; set; }

        public string LocationDescription { get; set; }

        /// <summary>
        /// As a non-nullable DateTime this field starts as DateTime.MinValue with Kind Unspecified
        /// until the setter runs; only values passed through the setter are converted.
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
                // No null check is needed here. Unspecified is relabelled Utc and other Kinds pass
                // through ToUniversalTime, so 10:00 Local at UTC+3 becomes 07:00 Utc.
                _fldAssetTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        private DateTime? _fldAssetTransDateAcquired;
        public DateTime? AssetTransDateAcquired
        {
            get
            {
                return _fldAssetTransDateAcquired;
            }
            set
            {
                // Nullable twin of the rule above: null is stored as null.
                _fldAssetTransDateAcquired = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        public string LocationCode { get; set; }

        public string SiteDescription { get; set; }

        public int TransTypeNo { get; set; }

        public string AssetTransRecordSource { get; set; }

        public string UserLastName { get; set; }

        public string UserFirstName { get; set; }

        public string SiteName { get; set; }

        public string AssetTag { get; set; }

        public int? CustomerId { get; set; }

        public int? EmployeeId { get; set; }

        public int? SupplierId { get; set; }

        public string AssetSerialNumber { get; set; }

        public string AssetDescription { get; set; }

        public int AssetTypeId { get; set; }

        public Guid? UserId { get; set; }

        /// <summary>
        /// Quantity, cost and the depreciation figures are all nullable decimals, so sums over them
        /// give null if any operand is null.
        /// </summary>
        public decimal? AssetTransQuantity { get; set; }

        public decimal? AssetTransCost { get; set; }

        public decimal? AssetCurrentDepreciation { get; set; }

        public decimal? AssetDepreciatedValue { get; set; }

        public decimal? AssetPdCost { get; set; }

        private DateTime? _fldAssetPdPurchaseDate;
        public DateTime? AssetPdPurchaseDate
        {
            get
            {
                return _fldAssetPdPurchaseDate;
            }
            set
            {
                _fldAssetPdPurchaseDate = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        public string DisposeReasonLangLabel { get; set; }

        public long VCheckOutTransactionRowNumber { get; set; }
    }
}
