/*
 * Processing modes; NormalProcessing is 0, so it is the enum's default value.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtProcessMethod
    {
        NormalProcessing = 0,
        ProcessingMobileData = 1,
        ProcessingMassUpdate = 2,
        CorrectMobileError = 3,
        Import = 4,
    }
}
