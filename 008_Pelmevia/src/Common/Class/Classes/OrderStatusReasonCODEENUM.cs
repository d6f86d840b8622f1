/*
 * Reason codes attached to an order's status, grouped in blocks: general reasons 1 to 11, purchase
 * order reasons 101 to 106, processing 200 to 207, pick and issue states 300 to 304, service
 * requests 401 to 409, a shipping provider failure at 900, and a block of further reasons from
 * 1000. Every code from 1 to 10 and every code from 101 to 900 carries a Description key read
 * through System.ComponentModel. NoReason, Inherit, GeneralCancel and the codes from 1000 on carry
 * none.
 */
namespace Pelmevia.Common.Class.Classes
{
    public enum OrderStatusReasonCodeEnum 
    {
        /// <summary>
        /// NoReason is -1 and Inherit is 0, so a reason field never assigned holds Inherit, not
        /// NoReason; None and NotSet below are these same two values.
        /// </summary>
        NoReason = -1, 

        Inherit = 0, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_OK")]
        OK = 1, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_ITEM_OVERAGE")]
        ItemOverage = 2, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_ITEM_SHORTAGE")]
        ItemShortage = 3, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_CLOSED_DISCREPENCIES")]
        ClosedWithDiscrepencies = 4, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_COMPLETE_DISCREPENCIES")]
        CompleteWithDiscrepencies = 5, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PARTIAL_RECEIPT")]
        PartialRecdeipt = 6, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_VENDOR_CANCEL")]
        VendorCancel = 7, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_RECEIVER_CANCEL")]
        ReceiverCancel = 8, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_ORDER_REFUSED")]
        OrderRefused = 9, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_CUSTOMER_CANCEL")]
        CustomerCancel = 10,

        /// <summary>
        /// GeneralCancel has no Description attribute, so code that reads Description text for a
        /// reason finds none for 11.
        /// </summary>
        GeneralCancel = 11,

        /// <summary>
        /// Purchase order reasons start at 101; no member uses 12 to 100.
        /// </summary>
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PO_CLOSED_SHORT")]
        PoClosedShort = 101, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PO_CLOSED_COMPLETE")]
        PoClosedComplete = 102, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PO_RECEIVED")]
        PoInProgressReceived = 103, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PO_RECEIVED_SHORT")]
        PoInProgressReceivedShort = 104, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PO_ISSUED")]
        PoOpenIssued = 105,
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PO_RECEIVED_COMPLETE")]
        POReceivedComplete = 106,

        /// <summary>
        /// Processing reasons occupy 200 to 207. Going by their Description keys, ProcessShort,
        /// ProcessOver and ProcessDisposed are completion with shortage, overage or scrapping, and
        /// ProcessDisposing is scrapping in progress.
        /// </summary>
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PROCESS_PICKING")]
        ProcessPicking = 200, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PROCESS_PUTAWAY")]
        ProcessPutaway = 201, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PROCESS_ASSEMBLING")]
        ProcessAssembling = 202, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PROCESS_DISASSEMBLING")]
        ProcessDisassembling = 203, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PROCESS_COMPLETE_SHORTAGE")]
        ProcessShort = 204, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PROCESS_COMPLETE_OVERAGE")]
        ProcessOver = 205, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PROCESS_COMPLETE_SCRAPPED")]
        ProcessDisposed = 206, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_SCRAPPING")]
        ProcessDisposing = 207, 

        /// <summary>
        /// Unlike the blocks around it, this block's Description keys begin ORDER_STATUS_ without
        /// REASON_, the same prefix OrderStatusEnum uses.
        /// </summary>
        [System.ComponentModel.Description("ORDER_STATUS_PO_ISSUED")]
        PoIssued = 300, 
        [System.ComponentModel.Description("ORDER_STATUS_PO_PICKED")]
        PoPicked = 301, 
        [System.ComponentModel.Description("ORDER_STATUS_PICKED_SHORT")]
        PickedShort = 302, 
        [System.ComponentModel.Description("ORDER_STATUS_CLOSED_WITH_BACKORDER")]
        ClosedWithBackorder = 303, 
        [System.ComponentModel.Description("ORDER_STATUS_PICK_COMPLETE")]
        PickComplete = 304, 

        /// <summary>
        /// Service request reasons 401 to 409; Complete here is 403, while OrderStatusEnum.Complete
        /// is 4, so casting one enum to the other changes the meaning.
        /// </summary>
        [System.ComponentModel.Description("ORDER_STATUS_REASON_NEW_REQUEST")]
        NewRequest = 401, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_IN_PROGRESS")]
        Inprogress = 402, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_COMPLETE")]
        Complete = 403, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_INCOMPLETE")]
        Incomplete = 404, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_DECLINED")]
        Declined = 405, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_PARTS_ON_ORDER")]
        PartsOnOrder = 406, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_DUPLICATE")]
        Duplicate = 407, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_ON_HOLD")]
        OnHold = 408, 
        [System.ComponentModel.Description("ORDER_STATUS_REASON_AWAITING_APPROVAL")]
        AwaitingApproval = 409, 
        
        /// <summary>
        /// This is not used normally but was added to display unseen error with certain online carriers. It likely will not used for other cariers.
        /// </summary>
        [System.ComponentModel.Description("ORDER_STATUS_REASON_SHIP_PROVIDER_SYNC_FAILED")]
        ShippingProviderRejected = 900, 

        /// <summary>
        /// Names 015's order models use. None is NoReason and NotSet is Inherit (0, the reason of
        /// a row none was given to); the rest are reasons of their own, numbered on from 1000.
        /// </summary>
        None = NoReason,
        NotSet = Inherit,
        /// <summary>
        /// From 1000 the values run without gaps to 1027, so the next free value is 1028.
        /// </summary>
        Normal = 1000,
        Open = 1001,
        RequestedFromClient = 1002,
        Reprinted = 1003,
        Cancelled = 1004,
        ManualClose = 1005,
        ForcedClose = 1006,
        Transferred = 1007,
        PartiallyShipped = 1008,
        FullyShipped = 1009,
        PartiallyReceived = 1010,
        FullyReceived = 1011,
        Partial_NoLine = 1012,
        Partial_OneLinePartial = 1013,
        Partial_OneLineOver = 1014,
        /// <summary>
        /// Names here share a prefix per group: Partial_ covers 1012 to 1014, OneLineCompleted_
        /// covers 1015 to 1021 and Service_ covers 1022 to 1027.
        /// </summary>
        OneLineCompleted_Partial = 1015,
        OneLineCompleted_NotPartial = 1016,
        OneLineCompleted_Over = 1017,
        OneLineCompleted_Unable = 1018,
        OneLineCompleted_NotDone = 1019,
        OneLineCompleted_NotRequired = 1020,
        OneLineCompleted_CompleteCorrection = 1021,
        Service_Received = 1022,
        Service_Partial = 1023,
        Service_Over = 1024,
        Service_Completed = 1025,
        Service_LineCompleted = 1026,
        Service_NotCompleted = 1027,
    }
}
