/*
 * Serializable message text record keyed by language, message type and form id, with a label and
 * the text itself.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class MessageStringModel
    {
        public MessageStringModel()
        {
        }

        public int LanguageId { get; set; }

        public int MsgType { get; set; }

        public int FormId { get; set; }

        public string MsgLabel { get; set; }

        public string MsgText { get; set; }
    }
}
