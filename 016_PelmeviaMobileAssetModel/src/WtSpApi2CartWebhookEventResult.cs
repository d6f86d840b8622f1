using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Result row of the webhook-event procedure. The capture time is required and always
    /// normalized to UTC. The process time stays null until it is set.
    /// </summary>
    public class WtSpApi2CartWebhookEventResult
    {
        /// <summary> Property for procedure argument ActionSpApi2CartWebhookEvent </summary>
        public string ActionSpApi2CartWebhookEvent { get; set; }
        /// <summary> Property for procedure argument A2cWceIdentity64Id </summary>
        public long A2cWceIdentity64Id { get; set; }
        /// <summary> Property for procedure argument A2cWceCaptureUtc </summary>
        private DateTime _fldA2cWceCaptureUtc;
        /// <summary>
        /// Non-nullable, so the setter runs for every row. An Unspecified value read from the
        /// database is relabeled as UTC, not shifted.
        /// </summary>
        public DateTime A2cWceCaptureUtc
        {
            get
            {
                return _fldA2cWceCaptureUtc;
            }
            set
            {
                // Unspecified kind: the clock time is kept and marked as Utc. Local kind:
                // converted, so 12:00 Local at UTC-5 becomes 17:00 Utc.
                _fldA2cWceCaptureUtc = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        /// <summary> Property for procedure argument A2cWceWebhookId </summary>
        public string A2cWceWebhookId { get; set; }
        /// <summary> Property for procedure argument A2cWceCartId </summary>
        public string A2cWceCartId { get; set; }
        /// <summary> Property for procedure argument A2cWceBasketId </summary>
        public string A2cWceBasketId { get; set; }
        /// <summary> Property for procedure argument A2cWceStoreId </summary>
        public string A2cWceStoreId { get; set; }
        /// <summary> Property for procedure argument A2cWceCustomerId </summary>
        public string A2cWceCustomerId { get; set; }
        /// <summary> Property for procedure argument A2cWceAccountId </summary>
        public string A2cWceAccountId { get; set; }
        /// <summary> Property for procedure argument A2cWceStoreKey </summary>
        public string A2cWceStoreKey { get; set; }
        /// <summary> Property for procedure argument A2cWceEntity </summary>
        public string A2cWceEntity { get; set; }
        /// <summary> Property for procedure argument A2cWceAction </summary>
        public string A2cWceAction { get; set; }
        /// <summary> Property for procedure argument A2cWceIdent1 </summary>
        public string A2cWceIdent1 { get; set; }
        /// <summary> Property for procedure argument A2cWceIdent2 </summary>
        public string A2cWceIdent2 { get; set; }
        /// <summary> Property for procedure argument A2cWceIdent3 </summary>
        public string A2cWceIdent3 { get; set; }
        /// <summary> Property for procedure argument A2cWceIdent4 </summary>
        public string A2cWceIdent4 { get; set; }
        /// <summary> Property for procedure argument A2cWceIdent5 </summary>
        public string A2cWceIdent5 { get; set; }
        /// <summary> Property for procedure argument A2cWceIdent6 </summary>
        public string A2cWceIdent6 { get; set; }
        /// <summary> Property for procedure argument A2cWceIdent7 </summary>
        public string A2cWceIdent7 { get; set; }
        /// <summary> Property for procedure argument A2cWceIdent8 </summary>
        public string A2cWceIdent8 { get; set; }
        /// <summary> Property for procedure argument A2cWcePayload1 </summary>
        public string A2cWcePayload1 { get; set; }
        /// <summary> Property for procedure argument A2cWcePayload2 </summary>
        public string A2cWcePayload2 { get; set; }
        /// <summary> Property for procedure argument A2cWcePayload3 </summary>
        public string A2cWcePayload3 { get; set; }
        /// <summary> Property for procedure argument A2cWcePayload4 </summary>
        public string A2cWcePayload4 { get; set; }
        /// <summary> Property for procedure argument A2cWceProcessUtc </summary>
        private DateTime? _fldA2cWceProcessUtc;
        /// <summary>
        /// Nullable process time. Null passes through unchanged, and any other value is normalized
        /// to UTC.
        /// </summary>
        public DateTime? A2cWceProcessUtc
        {
            get
            {
                return _fldA2cWceProcessUtc;
            }
            set
            {
                // A null value fails the "is" test below and is stored as null by the else branch.
                var tmp_0 = value;
                if (tmp_0 is DateTime?)
                {
                    var dt_1 = tmp_0 as DateTime?; // dt_1 is now a DateTime?
                    var dt_2 = dt_1.Value;
                    _fldA2cWceProcessUtc = dt_2.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_2, DateTimeKind.Utc) : dt_2.ToUniversalTime();
                }
                else {
                    _fldA2cWceProcessUtc = value;
                }
            }
        }

        /// <summary> Property for procedure argument A2cWceHttpResponse </summary>
        public int? A2cWceHttpResponse { get; set; }
        /// <summary> Property for procedure argument A2cWceProcessCode </summary>
        public short? A2cWceProcessCode { get; set; }
        /// <summary> Property for procedure argument A2cWceRecordStatus </summary>
        public short? A2cWceRecordStatus { get; set; }

        // !!! GenXSource: Ctor-Main(0) +++
        public WtSpApi2CartWebhookEventResult()
        {
        }
        // !!! GenXSource: Ctor-Main(0) ---
    }
}
