/*
 * Links one WtMobileFilter to one WtMobileFilterCriterion through their two int ids plus an
 * MfdDataId value, and has no key property of its own.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    
    public class WtMobileFilterDetail : IPelmeviaEntity
	{
     
        public int MobileFilterId { get; set; }
     
        public int MobileFilterCriterionId { get; set; }
     
        public int MfdDataId { get; set; }
     
        public virtual WtMobileFilter MobileFilter { get; set; }
        public virtual WtMobileFilterCriterion MobileFilterCriterion { get; set; }



        #region Fields
        #endregion

    }
}
