/*
 * Declares a getter and setter for the WtApplicationId an object carries.
 */
namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaApplicationId
    {
        WtApplicationId GetApplicationId();

        void SetApplicationId(WtApplicationId newValue);
    }
}
