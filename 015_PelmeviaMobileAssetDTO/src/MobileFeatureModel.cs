/*
 * Wraps a single feature id, which can be set through the constructor or the property.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class MobileFeatureModel
    {
        public int FeatureId { get; set; }

        public MobileFeatureModel()
        {
        }

        public MobileFeatureModel(int nFeatureId)
        {
            FeatureId = nFeatureId;
        }
    }
}
