/*
 * Lists languages, each named language carrying a Description text that is read by reflection,
 * since ToString gives only the member name; Unknown has none.
 */
using System.ComponentModel;

namespace Pelmevia.Common.Class
{
    public enum WtLanguage
    {
        Unknown = 0
        , [Description("Invariant Language (Invariant Country)")]Invariant = 127
        , [Description("en-us")]EnglishUS = 1000
    }
}
