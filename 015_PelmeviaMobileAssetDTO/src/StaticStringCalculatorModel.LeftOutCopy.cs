/*
 * Holds a fixed display string and returns it unchanged as the generated content.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class StaticStringCalculatorModel
    {
        public string DisplayValue { set; get; }

        public string GetContentGenerated()
        {
            return DisplayValue;
        }

    }
}
