/*
 * Enums for build or disassemble processes and their item roles; zero is Unknown in both.
 */
namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public enum ProcessTypeEnum
    {
        Unknown = 0,
        Build = 1,
        Disassemble = 2
    }

    public enum ProcessItemTypeEnum
    {
        Unknown = 0,
        SourceMaterial = 1,
        ProducedMaterial = 2
    }
}
