/*
 * Audit date-range choices whose int values are used as they stand; BiAnnually (646) is exactly
 * twice Annually (323).
 */
using System;

namespace Pelmevia.Common.Interface
{
    [Serializable]
    public enum WtMaxAuditDateRangeOptions : int
    {
        BiAnnually = 646,
        Annually = 323,
        SemiAnnually = 161,
        Quarterly = 70,
        Monthly = 20,
    }
}
