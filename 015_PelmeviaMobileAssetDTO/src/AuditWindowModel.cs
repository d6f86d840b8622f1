/*
 * Describes an audit window: its name, description, type, start and end dates, and completion and
 * last transaction dates. It also holds notes, custom field values, and the sites and fundings it
 * covers, both as plain id lists and as named AuditSites and AuditFundings entries.
 */
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO;
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
  [Serializable]
  public class AuditWindowModel
  {
    /// <summary>
    /// Notes, site ids, funding ids and custom fields start as empty lists. AuditFundings and
    /// AuditSites are not created here and stay null until assigned.
    /// </summary>
    public AuditWindowModel() 
    {
      AuditWindowNotes = new List<NoteModel>();
      AuditWindowSites = new List<int>();
      AuditWindowFundings = new List<int>();
      CustomFields = new List<DcfValueModel>();
    }

    public int AuditWindowId { get; set; }
    public string AuditWindowName { get; set; }
    public string AuditWindowDesc { get; set; }
    public DateTime? AuditWindowComleteDate { get; set; }
    public short AuditWindowType { get; set; }
    public List<NoteModel> AuditWindowNotes { get; set; }
    public List<int> AuditWindowFundings { get; set; }
    public List<int> AuditWindowSites { get; set; }
    public List<AuditFundings> AuditFundings { get; set; }
    public List<AuditSites> AuditSites { get; set; }
    public List<DcfValueModel> CustomFields { get; set; }
    public DateTime AuditWindowStartDate { get; set; }
    public DateTime AuditWindowEndDate { get; set; }
    public DateTime? LastTransactionDate { get; set; }
  }

  [Serializable]
  public class AuditSites
  {
    public int SiteId { get; set; }
    public string SiteName { get; set; }
    public string SiteDescription { get; set; }
  }

  [Serializable]
  public class AuditFundings
  {
    public int FundingId { get; set; }
    public string FundingName { get; set; }
    public string FundingDescription { get; set; } 
  }
}
