/*
 * Request naming a transaction, a recalculate switch and an optional custom due date.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class ExtendDueDateRequestModel
    {
        public Int32 TransactionId { get; set; }
        public Boolean Recalculate { get; set; }
        public DateTime? CustomDueDate { get; set; }
    }
}
