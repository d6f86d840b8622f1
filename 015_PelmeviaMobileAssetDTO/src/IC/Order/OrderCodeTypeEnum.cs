namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    /// <summary>
    /// How an order code is matched. Any is 0 so that requests without this field keep the old
    /// behaviour.
    /// </summary>
    public enum OrderCodeTypeEnum
    {
        /// <summary>
        /// For backwards compatibility.
        /// </summary>
        Any = 0,
        GroupCode = 1
    }
}
