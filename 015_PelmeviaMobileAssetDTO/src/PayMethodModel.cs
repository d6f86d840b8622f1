/*
 * Describes a payment method by id, display text, language label and record status, plus a Change
 * value. It is marked Serializable for .NET serializers.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

using Pelmevia.MobileAsset.Common;


namespace Pelmevia.MobileAsset.DTO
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
