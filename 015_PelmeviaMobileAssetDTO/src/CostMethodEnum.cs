/*
 * Cost methods coded 10, 20 and 30, so a default zero matches no member.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public enum CostMethodEnum
    {
        MovingAverage = 10,
        FIFO = 20,
        LIFO = 30
    }
}
