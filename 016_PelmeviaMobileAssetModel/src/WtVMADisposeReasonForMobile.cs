/*
 * Gives a disposal reason text by its id.
 */
namespace Pelmevia.MobileAsset.Model;

using System.Xml.Serialization;
using Pelmevia.Common.Interface;

public class WtVMADisposeReasonForMobile : IPelmeviaEntity, IDatabaseSingleKeyIdentity
{
    /// <summary>
    /// Id aliases DisposeReasonId for the single-key interface; XmlIgnore stops XmlSerializer from
    /// writing the key twice.
    /// </summary>
    [XmlIgnore]
    public virtual int Id
    {
        get => DisposeReasonId;
        set => DisposeReasonId = value;
    }

    public int DisposeReasonId { get; set; }
    public string ReasonText { get; set; }
}
