namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Employee is 2 and Vendor 3 despite the declared order; the values, not the order, are stored
    /// and compared.
    /// </summary>
    public enum PelmeviaUserValue
    {
        AssignTo = 0,
        Customer = 1,
        Vendor = 3,
        Employee = 2
    }
}
