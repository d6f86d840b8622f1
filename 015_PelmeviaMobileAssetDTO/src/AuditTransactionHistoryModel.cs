/*
 * Request and row shapes for an asset's audit transaction history. The request names an asset,
 * location, container and optional trackby id, and bounds how far back to look. Each response row
 * reports one transaction with its type, quantities, running expected and actual quantities, user,
 * batch number and dates.
 */
using Pelmevia.Common.Interface;
using System;

namespace Pelmevia.MobileAsset.DTO
{
  public class AuditTransactionHistoryRequestModel
  {
    public AuditTransactionHistoryRequestModel()
    {
      // Takes the date part of the current UTC time, so the default limit falls at UTC midnight
      // 365 days back. Callers may overwrite it through the setter.
      var utcToday = DateTime.UtcNow.Date;
      OldestDateLimit = utcToday.AddDays(-365);
    }

    public virtual int AssetId { get; set; }
    public virtual int LocationId { get; set; }
    public int ContainerId { get; set; }
    public int? TrackbyId { get; set; }
    public DateTime OldestDateLimit { get;set; }
  }

  public class AuditTransactionHistoryResponseModel
  {
    private DateTime _assetTransDate;

    public int TransTypeNo { get; set; }
    public int SortingIndex { get; set; }
    public string TransTypeLangLabel { get; set; }
    public string TransTypeDescription { get; set; }
    public decimal? AssetTransQuantity { get; set; }
    public decimal? RunningExpectedQuantity { get; set; }
    public decimal? RunningActualQuantity { get; set; }
    public decimal? AssetTransCurrentQty { get; set; }
    public DateTime AssetTransDate { get { return _assetTransDate; } set { _assetTransDate = value; } }
    public Guid UserId { get; set; }
    public string UserFirstName { get; set; }
    public string UserLastName { get; set; }
    public string UserLogon { get; set; }
    public int? DisposeReasonId { get; set; }
    /// <summary>
    /// The batch number is a nullable long here but a string in
    /// ACEVTransactionHistoryNonIdentityResponseBase, so moving values between the two needs a
    /// conversion.
    /// </summary>
    public long? AssetTransBatchNo { get; set; }
    public DateTime AssetTransEntryDate { get; set; }
    public int AssetId { get; set; }
    public int LocationId { get; set; }
    public int ContainerId { get; set; }
    public int AssetTransactionId { get; set; }
    public decimal? AssetTransQtyCurrentQty { get; set; }
  }
}
