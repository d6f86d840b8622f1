/*
 * Interface with a single method that returns an application string.
 */
namespace Pelmevia.SFDC
{
    public interface IHasApplication
    {
        string GetApplication();
    }
}
