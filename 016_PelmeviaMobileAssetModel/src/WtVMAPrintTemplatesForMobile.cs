/*
 * Carries a print template by id and name, with the template text and an XML config type code.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;
public class WtVMAPrintTemplatesForMobile : IPelmeviaEntity
{
    public int PrintTemplateId { get; set; }
    public int XmlConfigType { get; set; }
    public string PrintTemplateName { get; set; }
    public string PrintTemplate { get; set; }
}
