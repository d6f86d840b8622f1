/*
 * A location usage type with a name, a description and a UsageTypeLang string, keyed by
 * UsageTypeId (also exposed as Id). It holds the LocationHandledbyTransactionType entries linked
 * to it, and the constructor starts that collection empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;


namespace Pelmevia.MobileAsset.Model
{
    public partial class WtLocationUsageType: IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        #region Construction
        /// <summary>
        /// Starting with an empty HashSet lets callers add entries to a new instance without a null
        /// check.
        /// </summary>
        public WtLocationUsageType()
        {
            this.LocationHandledbyTransactionType = new HashSet<WtLocationHandledbyTransactionType>();
        }
        #endregion

        #region Ids
        [XmlIgnore]
        public virtual int Id
        {
            get
            {
                return this.UsageTypeId;
            }
            set
            {
                this.UsageTypeId = value;
            }
        }
        #endregion

        public int UsageTypeId { get; set; }
        public string UsageTypeName { get; set; }
        public string UsageTypeDescription { get; set; }
        public string UsageTypeLang { get; set; }
        public virtual ICollection<WtLocationHandledbyTransactionType> LocationHandledbyTransactionType { get; set; }

    }
}
