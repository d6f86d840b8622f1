namespace Pelmevia.Common.ExtensionMethods
{
    /// <summary>
    /// One left item of a group join with the items joined to it.
    /// </summary>
    public class TLeft_JoinResult2<TLeft, TOther>
    {
        public TLeft_JoinResult2(TLeft leftItem, TOther otherItems)
        {
            LeftItem = leftItem;
            OtherItems = otherItems;
        }

        public TLeft LeftItem { get; }
        public TOther OtherItems { get; }
    }
}
