using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Result shape of a database procedure. Each property receives the column of the same name, so
    /// renaming a property breaks that mapping.
    /// </summary>
    public class WtSpApi2cartMapWebhookEventsToProductTableResult
    {
        /// <summary> Property for procedure argument CCommandWord </summary>
        public string CCommandWord { get; set; }
        /// <summary> Property for procedure argument CApplicationId32 </summary>
        public int? CApplicationId32 { get; set; }
        /// <summary> Property for procedure argument CUserId </summary>
        public Guid? CUserId { get; set; }
        /// <summary> Property for procedure argument CDaysLimit </summary>
        public int? CDaysLimit { get; set; }
        /// <summary> Property for procedure argument Message </summary>
        public string Message { get; set; }
        
        // !!! GenXSource: Ctor-Main(0) +++
        public WtSpApi2cartMapWebhookEventsToProductTableResult()
        {
        }
        // !!! GenXSource: Ctor-Main(0) ---
    }
}
