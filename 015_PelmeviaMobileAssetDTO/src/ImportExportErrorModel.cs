/*
 * Error rows from an import or export process, each with a process id, original data, error
 * number, description, and an optional internal id and decimal value. A response wraps a list of
 * these rows with a total.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
  public class ImportExportErrorModel
  {
    public int ImportExportErrorId { get; set; }
    public int ImportExportErrorProcessId { get; set; }
    public string ImportExportErrorOriginalData { get; set; }
    public string ImportExportErrorNumber { get; set; }
    public string ImportExportErrorDescription { get; set; }
    public int? ImportExportErrorInternalId { get; set; }
    public decimal? ImportExportErrorDValue { get; set; }
  }

  [Serializable]
  public class ImportExportErrorResponse
  {
    public System.Collections.Generic.List<ImportExportErrorModel> Errors { get; set; }
    public int Total { get; set; }

    /// <summary>
    /// Errors starts as an empty list, so a response with no errors still holds a list rather than
    /// null.
    /// </summary>
    public ImportExportErrorResponse()
    {
      Errors = new System.Collections.Generic.List<ImportExportErrorModel>();
    }
  }
}
