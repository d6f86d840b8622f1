namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Marks the entity classes of the MobileAsset model.
    /// </summary>
    public interface IPelmeviaEntity
    {
    }
}
