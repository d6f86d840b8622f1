/*
 * Holds an order header for the mobile client: number, type, a scheduling flag stored as an int,
 * optional assigned user Guid, supplier and site. Status and priority are kept both as text and as
 * ids.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMAOrderForMobile : IPelmeviaEntity
{
    public int OrderId { get; set; }
    public string OrderNumber { get; set; }

    private DateTime? _fldDateDue;
    public DateTime? DateDue { get => _fldDateDue;
        // The due date is normalized to UTC, and null is kept as null.
        set => _fldDateDue = value.HasValue? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
    }
    public int OrderTypeId { get; set; }
    public int IsScheduled { get; set; }
    public Nullable<Guid> AssignedUserId { get; set; }
    public string Priority { get; set; }
    public string Status { get; set; }
    public string SubType { get; set; }
    public Nullable<int> SupplierId { get; set; }
    public int OrderPriorityId { get; set; }
    public int OrderStatusId { get; set; }
    public int OrderStatusReasonCodeId { get; set; }
    public Nullable<int> OrderSiteId { get; set; }
}
