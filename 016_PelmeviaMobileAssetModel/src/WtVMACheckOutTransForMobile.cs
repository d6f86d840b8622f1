/*
 * Represents a checkout transaction of an asset: where it went (location, container, optional
 * container location), to whom (optional customer, employee, supplier or department), how many,
 * and when. TransDate is required and DueDate is optional, and both are stored in UTC.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMACheckOutTransForMobile : IPelmeviaEntity
{
    public long VMACheckOutTransForMobileRowNumber { get; set; }
    public int AssetId { get; set; }
    public int TransactionId { get; set; }
    public int LocationId { get; set; }
    public int ContainerId { get; set; }
    public Nullable<int> ContainerLocationId { get; set; }
    public Nullable<int> CustomerId { get; set; }
    public Nullable<int> EmployeeId { get; set; }
    public Nullable<int> SupplierId { get; set; }
    public decimal Quantity { get; set; }
    public Nullable<int> DepartmentId { get; set; }
    private DateTime _fldTransDate;
    public DateTime TransDate { get => _fldTransDate;
        // A Local transaction date of 09:00 at UTC-5 is stored as 14:00 UTC. An Unspecified 09:00
        // stays 09:00 and is marked UTC.
        set => _fldTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
    }
    public Nullable<long> ReceiptNumber { get; set; }
    public string SerialNumber { get; set; }

    private DateTime? _fldDueDate;
    public DateTime? DueDate { get=> _fldDueDate;
        set => _fldDueDate = value.HasValue? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
    }
}
