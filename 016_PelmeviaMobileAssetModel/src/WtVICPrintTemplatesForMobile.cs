/*
 * Holds one print template's id, config type number, name and template text as plain settable
 * properties.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVICPrintTemplatesForMobile : IPelmeviaEntity
    {
        public int PrintTemplateId { get; set; }
        public int XmlConfigType { get; set; }
        public string PrintTemplateName { get; set; }
        public string PrintTemplate { get; set; }
    }
}
