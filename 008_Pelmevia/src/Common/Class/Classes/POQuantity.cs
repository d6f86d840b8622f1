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
        ,
        /// <summary>
        /// The receiving states 015's PurchaseOrderModel gives: numbered after Over.
        /// </summary>
        Cancelled = 3,
        FullyReceived = 4,
        PartialReceived = 5
    }
}
