/*
 * Holds one contract row as plain settable properties, with no logic beyond the two date setters.
 * Each date setter stores its value in UTC. A value whose Kind is Unspecified is relabelled Utc
 * without moving its clock time. A Local or Utc value goes through ToUniversalTime, and null stays
 * null, so either date reads back as null or as a Utc value.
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
    public class WtVContractList : IPelmeviaEntity
    {
        public long VContractListRowNumber { get; set; }

        public int ContractId { get; set; }

        public string ContractNumber { get; set; }

        public string ContractDescription { get; set; }

        public string ContractInternalContact { get; set; }

        private DateTime? _fldContractBeginDate;
        public DateTime? ContractBeginDate
        {
            get
            {
                return _fldContractBeginDate;
            }
            set
            {
                // Example: 09:00 with Kind Unspecified is kept as 09:00 and marked Utc, while
                // 09:00 Local on a machine at UTC+2 becomes 07:00 Utc.
                _fldContractBeginDate = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        private DateTime? _fldContractEndDate;
        public DateTime? ContractEndDate
        {
            get
            {
                return _fldContractEndDate;
            }
            set
            {
                // Same rule as the begin date, so the begin and end dates compare on one UTC
                // basis.
                _fldContractEndDate = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        public int ContractNumLicenses { get; set; }

        public int? ContractAssetCount { get; set; }

        public bool ContractIsSoftware { get; set; }

        public decimal? ContractCost { get; set; }

        public string SupplierNumber { get; set; }

        public string SupplierName { get; set; }

        public string HasAttachment { get; set; }

        public int? ContractRemainingLicense { get; set; }
    }
}
