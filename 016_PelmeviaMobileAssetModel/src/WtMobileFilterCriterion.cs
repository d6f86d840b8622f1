/*
 * Names a filter criterion and collects the detail rows that use it. Id is an alias of
 * MobileFilterCriterionId that XML serialization ignores, and the constructor starts
 * MobileFilterDetail as an empty HashSet, so it is never null on a new instance.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;
    using System.Xml.Serialization;
	
    public class WtMobileFilterCriterion : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        public WtMobileFilterCriterion()
        {

            this.MobileFilterDetail = new HashSet<WtMobileFilterDetail>();
        }

        [XmlIgnore]
        // ReSharper disable ConvertToAutoProperty
        public virtual int Id { get { return this.MobileFilterCriterionId; } set { this.MobileFilterCriterionId = value;  } }
        // ReSharper restore ConvertToAutoProperty

        public int MobileFilterCriterionId { get; set; }
     
        public string MobileFilterCriterionName { get; set; }
     
        public virtual ICollection<WtMobileFilterDetail> MobileFilterDetail { get; set; }
    }
}
