/*
 * Actions taken on a purchase order. Save through CancelCustomer carry Description keys read
 * through System.ComponentModel; NoAction, Unknown and Print through Finalise carry none. The
 * values run from -1 to 14 with no two names sharing one.
 */
namespace Pelmevia.Common.Class.Classes
{
    public enum POAction
    {
        NoAction = 0,
        [System.ComponentModel.Description("ORDER_STATUS_PO_ACTION_SAVE")]
        Save = 1,
        [System.ComponentModel.Description("ORDER_STATUS_PO_ACTION_SAVE_SEND")]
        SaveSend = 2,
        [System.ComponentModel.Description("ORDER_STATUS_PO_ACTION_SAVE_CLOSE")]
        SaveClose = 3,
        [System.ComponentModel.Description("ORDER_STATUS_PO_ACTION_CANCEL")]
        Cancel = 4,
        [System.ComponentModel.Description("ORDER_STATUS_PO_ACTION_CANCEL_VENDOR")]
        CancelVendor = 5,
        [System.ComponentModel.Description("ORDER_STATUS_PO_ACTION_CLOSE_CREATE_BACK_ORDER")]
        CloseCreateBO = 6, 
        [System.ComponentModel.Description("ORDER_STATUS_PO_ACTION_DELETE")]
        Delete = 7,
        [System.ComponentModel.Description("ORDER_STATUS_PO_ACTION_CANCEL_CUSTOMER")]
        CancelCustomer = 8,

        /// <summary>
        /// Actions 015's PurchaseOrderModel takes. Unknown (-1) is no action at all, apart from
        /// NoAction (0, the default).
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// Print through Finalise continue the numbering at 9, right after CancelCustomer (8), so
        /// every value stays unique; the next free value is 15.
        /// </summary>
        Print = 9,
        Reprint = 10,
        Receive = 11,
        AutoCancel = 12,
        Close = 13,
        Finalise = 14,
    }
}
