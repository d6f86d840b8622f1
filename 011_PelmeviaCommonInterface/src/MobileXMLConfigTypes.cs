/*
 * Numbers the mobile XML configuration kinds from 1 to 8; nothing is 0, so a default value matches
 * no name.
 */
namespace Pelmevia.Common.Interface
{
    public enum MobileXMLConfigTypes
    {
        Label = 1,
        GS1Barcode = 2,
        ZebraRule = 3,
        IP30Rule = 4,
        RG760 = 5,
        CT40 = 6,
        IH25 = 7,
        Reserved2 = 8,
    }
}
