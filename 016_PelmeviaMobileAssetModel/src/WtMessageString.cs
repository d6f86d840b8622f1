/*
 * A message text for a LanguageId, MsgType and FormId, with a label, an example text and
 * references to the form and language; it has no single Id.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public partial class WtMessageString : IPelmeviaEntity
    {
        public int LanguageId { get; set; }
        public int MsgType { get; set; }
        public int FormId { get; set; }
        public string MsgLabel { get; set; }
        public string MsgTextExample { get; set; }
        public string MsgText { get; set; }
        public virtual WtForm Form { get; set; }
        public virtual WtLanguageType LanguageType { get; set; }
    }
}
