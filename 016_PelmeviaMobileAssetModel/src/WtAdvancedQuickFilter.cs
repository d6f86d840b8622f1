/*
 * Filter definition naming a view, its display text, a column list held as one CSV string, its
 * underlying storage, a data type and an execution cost. It has no single-key Id. Its application
 * id follows the same set-once-from-zero rule as the other entities.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;

    public class WtAdvancedQuickFilter : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        #region implement IPelmeviaApplicationId
        /// <summary>
        /// A value of 0 means no application id has been assigned yet.
        /// </summary>
        private short _fldApplicationId = (short)0;
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Does nothing for None or when an id is already stored, so only the first non-None
            // value written onto a zero id is kept.
            if (newValue != WtApplicationId.None)
                if (this.ApplicationId == 0)
                    this.ApplicationId = (Int16)newValue;
        }
        #endregion implement IPelmeviaApplicationId
        public System.String AdvFilterViewName { get; set; }
        public System.String AdvFilterDisplayText { get; set; }
        public System.String AdvFilterColumnCsv { get; set; }
        public System.String AdvFilterUnderlyingStorage { get; set; }
        public System.Int32 AdvFilterDataTypeId { get; set; }
        public System.Int32 AdvFilterExecutionCost { get; set; }
        public System.Int16 ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }
        #region Navigation Properties
        public virtual WtDataType DataType { get; set; }
        #endregion
    }
}
