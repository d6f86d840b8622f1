/*
 * Grades quick-filter execution cost from Green to Red; zero means Undefined.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public enum AdvancedQuickFilterExecutionCostEnum
    {
        Undefined = 0,
        Green = 1,
        Yellow = 2,
        Red = 3
    }
}
