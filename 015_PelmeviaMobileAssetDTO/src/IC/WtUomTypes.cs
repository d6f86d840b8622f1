/*
 * Unit-of-measure dimensions coded 0 to 6, where zero is uom_none.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    public enum WtUomTypes
    {
        uom_none = 0,
        uom_each = 1, //'EA, defined in tblUOM_System.txt
        uom_length = 2,
        uom_area = 3,
        uom_volume = 4,
        uom_mass = 5,
        uom_time = 6
    }
}
