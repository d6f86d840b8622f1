/*
 * Adjustment type entity with a name, its language label and a shift value, referenced by both
 * punch-level and timecard-level adjustments. Id aliases AdjustmentTypeId, and both adjustment
 * collections start empty.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;

    public class WtAdjustmentType : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        #region implement - IDatabaseSingleKeyIdentity
        /// <summary>
        /// Hidden from XML serialization, so the key is written once, as AdjustmentTypeId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public virtual System.Int32 Id
        {
            get
            {
                return AdjustmentTypeId;
            }
            set
            {
                AdjustmentTypeId = value;
            }
        }
        #endregion implement - IDatabaseSingleKeyIdentity
        public System.Int32 AdjustmentTypeId { get; set; }
        public System.String AdjustmentTypeName { get; set; }
        public System.String AdjustmentTypeNameLangLabel { get; set; }
        public System.String AdjustmentTypeShift { get; set; }
        #region Navigation Properties
        public virtual System.Collections.Generic.ICollection<WtAdjustment> Adjustments { get; set; }
        public virtual System.Collections.Generic.ICollection<WtAdjustmentTimecard> AdjustmentTimecard { get; set; }
        #endregion
    
        /// <summary>
        /// Both collections begin as empty sets, so related adjustments can be added straight away.
        /// </summary>
        public WtAdjustmentType()
        {
            this.Adjustments = new HashSet<WtAdjustment>();
            this.AdjustmentTimecard = new HashSet<WtAdjustmentTimecard>();
        }
    }
}
