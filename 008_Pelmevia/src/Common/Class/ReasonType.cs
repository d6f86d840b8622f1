/*
 * Maps three reason codes to fixed integer identifiers.
 */
namespace Pelmevia.Common.Class
{
    public enum ReasonType
    {
        DISP = 252,
        RECO = 262,
        ADJ = 1257
    }
}
