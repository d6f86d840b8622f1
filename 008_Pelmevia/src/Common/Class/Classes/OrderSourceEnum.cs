/*
 * Where an order came from: NotSpecified (0, the default) or Manual.
 */
namespace Pelmevia.Common.Class.Classes
{
    public enum OrderSourceEnum
    {
        NotSpecified = 0, 
        Manual = 1
    }
}
