using System;
using System.Linq;

namespace Pelmevia.MobileAsset.DTO
{
  /// <summary>
  /// LastKnownDepartmentId has a protected setter, so outside code can only change it through
  /// SetLastKnownDepartmentId.
  /// </summary>
  public class AuditDeclareManualCountInternalModel
  {
    /// <summary>
    /// <para type="description">An optional department id that is used to populate internally from the last known of asset history to the asset.</para>
    /// </summary>
    public virtual int? LastKnownDepartmentId { get; protected set; }
    /// <summary>
    /// <para type="description">This just returns the supplied value.</para>
    /// </summary>
    /// <param name="departmentId">The department id.</param>
    /// <returns>Just returns the supplied value.</returns>
    public virtual int? SetLastKnownDepartmentId(int? departmentId)
    {
      // Stores the value and returns it unchanged, so the call can sit inside an expression.
      LastKnownDepartmentId = departmentId;
      return departmentId;
    }
  }

  public class AuditDeclareManualCountBaseModel : AuditDeclareManualCountInternalModel
  {
    /// <summary>
    /// Every count, start, reconcile and response model begins with this record source and no last
    /// known department until a caller overrides them.
    /// </summary>
    public AuditDeclareManualCountBaseModel()
    {
      TransactionRecordSource = "(WEB/MVC)";
      LastKnownDepartmentId = null;
    }

    /// <summary>
    /// Private and never read or written in the code shown.
    /// </summary>
    private int LineNumber{ get; set;}

    /// <summary>
    /// <para type="description">The asset id - used to get a valid <see cref="AssetModel"/> from the <see cref="IDto{Asset}"/></para>
    /// </summary>
    public int AssetId{ get; set;}
    /// <summary>
    /// <para type="description">The location id - this will be the in spatial sign, or a container belonging to this location if it is negative.</para>
    /// </summary>
    public int LocationId{ get; set; }
    /// <summary>
    /// <para type="description">The container id - if greater than 0, it will be placed (added) to the location container, or if less than 0, it will be aded to the container.</para>
    /// </summary>
    public int ContainerId{ get; set; }
    /// <summary>
    /// <para type="description">The user entered or scanned UTC date time. Null if used as a <see cref="AuditDeclareManualCountModel"/>.</para>\
    /// </summary>
    public DateTime? UtcDateTimeOfAuditEvent { get; set; }
    /// <summary>
    /// <para type="description">The source that recorded the transaction.</para>
    /// </summary>
    public virtual string TransactionRecordSource { get;set;}

    /// <summary>
    /// <para type="description">Location and container is sent as a spatial single dimension signed int32, -containerId, or locationId. So if ContainerId is greater than zero, it is used, if LocationId is greater than zero it is used, or else zero.</para>\
    /// </summary>
    /// <returns>An integer (spatial) of the container id or location id, zero if neither are valid.</returns>
    public virtual int GetSpatialInt32() 
    {
        // Copies both ids first so the result rests on one read of each property.
        int locationId      = LocationId;
        int containerId     = ContainerId;
        // Containers are sent negated and locations as they are, so one signed int holds either.
        // Example: ContainerId 12 gives -12 whatever LocationId is; ContainerId 0 with LocationId
        // 7 gives 7; both zero or negative give 0. A container always wins over a location.
        return (containerId > 0) ? (-containerId) : ((locationId > 0) ? ( locationId) : 0);
    }
  }

  /// <summary>
  /// Marks the start of an audit walk; it has no quantity, only the user and an optional note.
  /// </summary>
  public class AuditDeclareStartModel : AuditDeclareManualCountBaseModel
  {
    /// <summary>
    /// <para type="description">The asset id of the user that is start auditing (walking the locations to audit).</para>
    /// </summary>
    public string UserId { get; set; }
    /// <summary>
    /// <para type="description">An optional audit note.</para>
    /// </summary>
    public string OptionalUserNotes { get; set; }
  }

  /// <summary>
  /// A manual count of one asset at the spatial place given by GetSpatialInt32.
  /// </summary>
  public class AuditDeclareManualCountModel : AuditDeclareManualCountBaseModel
  {
    public decimal ActualQuantityCounted { get; set; }
    /// <summary>
    /// <para type="description">The asset id of the user that is doing this count (not the asset id of any employee).</para>
    /// </summary>
    public string UserId { get; set; }
    /// <summary>
    /// <para type="description">An optional, real person, employee asset id.</para>
    /// </summary>
    public int? CountersEmployeeId { get; set; }
    /// <summary>
    /// <para type="description">An optional audit note.</para>
    /// </summary>
    public string OptionalUserNotes { get; set; }
  }

  /// <summary>
  /// Sets the final quantity after counting, optionally named with a supervising employee.
  /// </summary>
  public class AuditReconcileCountModel : AuditDeclareManualCountBaseModel
  {
    public decimal ActualFinalizedQuantity { get; set; }
    /// <summary>
    /// <para type="description">The asset id of the user that is doing this reconciliation (not the asset id of any employee that verified or supervised).</para>
    /// </summary>
    public string UserId { get; set; }
    /// <summary>
    /// <para type="description">An optional, real person, employee asset id - this employee must verify or supervise this reconciliation.</para>
    /// </summary>
    public int? ReconciledByEmployeeId { get; set; }
    /// <summary>
    /// <para type="description">An optional audit note.</para>
    /// </summary>
    public string OptionalUserNotes { get; set; }
  }
}
