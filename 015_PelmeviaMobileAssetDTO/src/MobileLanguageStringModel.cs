/*
 * Pairs a message label with its text.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class MobileLanguageStringModel
    {
        public string MsgLabel { get; set; }
        public string MsgText { get; set; }
    }
}
