/*
 * Names a config type and keeps its WtLabelName entries; Id is a plain property, and LabelName
 * starts as an empty HashSet.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.Collections.Generic;
	
    public class WtMobileXmlConfigType : IPelmeviaEntity
	{
        public WtMobileXmlConfigType()
        {

            this.LabelName = new HashSet<WtLabelName>();
        }

     
        public int Id { get; set; }
     
        public string Name { get; set; }
     
        public virtual ICollection<WtLabelName> LabelName { get; set; }
    }
}
