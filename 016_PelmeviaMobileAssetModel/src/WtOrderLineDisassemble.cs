/*
 * Records a quantity disassembled against one order line, with optional creator and updater Guids.
 * The create and update dates are converted to UTC on assignment.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtOrderLineDisassemble : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Int32 Id
        {
            get { return OrderLineDisassembleId; }
            set { OrderLineDisassembleId = value; }
        }

        public int OrderLineDisassembleId { get; set; }

        public int OrderLineId { get; set; }

        /// <summary>
        /// QuantityDisassembled is stored exactly as given; this class places no bounds on it.
        /// </summary>
        public decimal QuantityDisassembled { get; set; }

        public Nullable<System.Guid> CreatedById { get; set; }

        private DateTime? _fldCreateDate;
        public Nullable<System.DateTime> CreateDate
        {
            get => _fldCreateDate;
            // Null stays null. An Unspecified value becomes UTC with the same clock time, and a
            // Local value is shifted: 12:00 Local at UTC+1 becomes 11:00 UTC.
            set => _fldCreateDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (DateTime?) value;
        }

        public Nullable<System.Guid> LastUpdatedBy { get; set; }

    private DateTime? _fldLastUpdatedDate;
        public Nullable<System.DateTime> LastUpdatedDate
        {
            get => _fldLastUpdatedDate;
            // Uses the same conversion as CreateDate, so both timestamps share a UTC basis.
            set => _fldLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (DateTime?) value;
        }

        public virtual WtOrderLine OrderLine { get; set; }
    }
}
