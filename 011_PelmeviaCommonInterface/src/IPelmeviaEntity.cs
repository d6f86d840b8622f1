namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Marks a class of the entity model (a table or view row).
    /// </summary>
    public interface IPelmeviaEntity
    {
    }
}
