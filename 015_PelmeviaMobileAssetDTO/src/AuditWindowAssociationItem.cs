/*
 * Links an audit window to one associated record, with its name, description, date range and state
 * flags.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class AuditWindowAssociationItem
    {
        public Int32 AuditWindowId { set; get; }
        public Int32 AssociatedId { set; get; }
        public string Description { set; get; }
        public string Name { set; get; }
        public DateTime? StartDate { set; get; }
        public DateTime? EndDate { set; get; }
        /// <summary>
        /// Nullable flags, so null stays distinct from false.
        /// </summary>
        public Boolean? CheckBoxState { set; get; }
        public Boolean? DirtyBit { set; get; }
        public Int32 Flags { set; get; }
    }
}
