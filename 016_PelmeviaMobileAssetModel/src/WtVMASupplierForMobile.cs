/*
 * Gives a supplier's id, number, name and optional sync status.
 */
namespace Pelmevia.MobileAsset.Model;

using System.Xml.Serialization;
using Pelmevia.Common.Interface;

public class WtVMASupplierForMobile : IPelmeviaEntity, IDatabaseSingleKeyIdentity
{
    /// <summary>
    /// Id aliases SupplierId for the single-key interface and is left out of XML output.
    /// </summary>
    [XmlIgnore]
    public virtual int Id
    {
        get => SupplierId;
        set => SupplierId = value;
    }

    public int SupplierId { get; set; }
    public string SupplierNumber { get; set; }
    public string SupplierName { get; set; }
    public int? SyncStatus { get; set; }
}
