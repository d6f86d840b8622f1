namespace Pelmevia.Common.Class.Classes
{
    /// <summary>
    /// There are no explicit values, so Short is 0, Exact is 1 and Over is 2, and reordering the
    /// members changes them.
    /// </summary>
    public enum POQuantity
    {
        Short,
        Exact,
        Over
    }
}
