namespace Pelmevia.Common.Class
{
    /// <summary>
    /// WEB-10562 - Print Labels depending on DefaultTrackby on upcs
    /// </summary>
    public enum InventoryLabel
    {
        /// <summary>
        /// The values are explicit and not sequential. Changing one changes what any stored number
        /// maps to.
        /// </summary>
        DateCode = 1203,
        Lot = 1204,
        SerialNumber = 1205,
        LotDateCode = 1206,
        SerialNumberDateCode = 1207,
        SerialNumberLot = 1208,
        SerialNumberLotDateCode = 1209,
        NoTrackby = 1217,
    }
}
