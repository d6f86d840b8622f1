/*
 * Represents one task on an order line: status, estimates, an assignee by employee id or user
 * Guid, start time, time spent, and an operation order kept as a decimal.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMAOrderLineTaskForMobile : IPelmeviaEntity
{
    public int OrderLineTaskId { get; set; }
    public int OrderLineId { get; set; }
    public int TaskId { get; set; }
    public Nullable<short> OrderLineTaskStatus { get; set; }
    public Nullable<decimal> EstimatedTimeRequiredMinutes { get; set; }
    public Nullable<decimal> EstimatedCost { get; set; }
    public Nullable<int> AssignedEmployeeId { get; set; }
    public Nullable<Guid> AssignedUserId { get; set; }

    private DateTime? _fldStartTime;
    public DateTime? StartTime { get => _fldStartTime;
        // StartTime is kept in UTC; Unspecified input is relabelled rather than shifted.
        set => _fldStartTime = value.HasValue? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
    }
    public int TimeSpent { get; set; }
    public decimal OrderLineTaskOperationOrder { get; set; }
}
