/*
 * BiAnnually is the constant 42 * 2, computed at compile time to 84; these values differ from
 * WtMaxAuditDateRangeOptions for the same names.
 */
using System;

namespace Pelmevia.Common.Interface
{
    [Serializable]
    public enum WtMaxAuditHistoryDateRangeOptions : int
    {
        BiAnnually = 42 * 2
        , Annually = 42
        , SemiAnnually = 28
        , Quarterly = 21
        , Monthly = 10
    }
}
