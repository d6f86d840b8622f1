/*
 * Defines an audit window with a name, description, type code and start and end dates, both held
 * in UTC. Its sites and fundings sit in separate link rows keyed by AuditWindowId.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMAAuditWindowForMobile : IPelmeviaEntity
{
    public long AuditWindowRowNumber { get; set; }
    public int AuditWindowId { get; set; }
    public string AuditWindowName { get; set; }
    public string AuditWindowDesc { get; set; }

    private DateTime _fldAuditWindowStartDate;
    public DateTime AuditWindowStartDate { get => _fldAuditWindowStartDate;
        // The property is non-nullable, so there is no null branch: Unspecified dates are
        // relabelled UTC and other kinds are converted.
        set => _fldAuditWindowStartDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
    }

    private DateTime _fldAuditWindowEndDate;
    public DateTime AuditWindowEndDate { get => _fldAuditWindowEndDate;
        set => _fldAuditWindowEndDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
    }
    public short AuditWindowType { get; set; }
}
