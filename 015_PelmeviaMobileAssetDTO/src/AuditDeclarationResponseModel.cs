using System.Linq;
using Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.DTO
{
  /// <summary>
  /// <para type="description">The response to an audit declaration.</para>
  /// </summary>
  public class AuditDeclarationResponseModel : AuditDeclareManualCountBaseModel
  {
    /// <summary>
    /// Parameterless constructor so the response can be built by serializers and mappers.
    /// </summary>
    public AuditDeclarationResponseModel() { }
    /// <summary>
    /// <para type="description">The generated id from the <see cref="Pelmevia.MobileAsset.Model.Transaction"/></para>
    /// </summary>
    public int TransactionId{ get; set; }
    /// <summary>
    /// <para type="description">The number of same batch transactions from the <see cref="Pelmevia.MobileAsset.Model.Transaction"/>.</para>
    /// </summary>
    public long AuditBatchNumber { get; set; }
    /// <summary>
    /// <para type="description">The id of trakkeby rule that was used, if any.</para>
    /// </summary>
    public virtual int TrackbyId 
    {
      // Reads through to the trackby model, returning 0 when no sequence identity was generated.
      get => _trackbyValues.GeneratedTrackbySequenceIdentity.GetValueOrDefault(0);
      // Writing any value, zero included, stores it as a generated identity, so it is no longer
      // null there.
      set => _trackbyValues.GeneratedTrackbySequenceIdentity = value;
    }
    /// <summary>
    /// <para type="description">The department id if department tracking is used.</para>
    /// </summary>
    private int _departmentId = 0;
    /// <summary>
    /// Negative department ids are stored as 0, so 0 means no department and -5 reads back as 0.
    /// </summary>
    public virtual int DepartmentId 
    {
      get => _departmentId;
      set => _departmentId = value >= 0 ? value : 0;
    }
    /// <summary>
    /// <para type="description">The transaction type number.</para>
    /// </summary>
    public int TransTypeNo { get; set; }

    /// <summary>
    /// <para type="description">Used to hold the trackby from a trackby rule.</para>
    /// </summary>
    private TrackbyValueSequenceIdentityModel _trackbyValues = new TrackbyValueSequenceIdentityModel();
  }
}
