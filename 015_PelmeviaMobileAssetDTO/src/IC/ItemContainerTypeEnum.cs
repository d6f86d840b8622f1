/*
 * Marks whether a container counts as inventory: 0 no, 1 yes.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    public enum ItemContainerTypeEnum
    {
        ContainerIsNotInventory = 0,
        ContainerIsInventory = 1
    }
}
