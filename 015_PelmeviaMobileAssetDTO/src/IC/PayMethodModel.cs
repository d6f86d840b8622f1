/*
 * Serializable data holder for one payment method, carrying its id, text, language label, short
 * status code and a WtChangeType change marker.
 */
using System;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO.IC
{
    [Serializable]
    public class PayMethodModel
    {
        public int PayMethodId { get; set; }
        public string PayMethodText { get; set; }
        public string PayMethodTextLangLabel { get; set; }
        public short PayMethodRecordStatus { get; set; }
        public WtChangeType Change { get; set; }
    }
}
