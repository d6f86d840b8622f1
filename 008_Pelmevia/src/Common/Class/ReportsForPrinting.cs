namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Values are explicit and not in numeric order, so a new report needs a number checked against
    /// every existing member, not just its neighbours.
    /// </summary>
    public enum ReportsForPrinting
    {
        CheckoutTransactionReport = 30
      , CheckinTransactionReport = 31
      , AssetTagLabelReport = 32

      , AssetDepreciationReport = 6
      ,

        /// <summary>
        /// Receipt, label and audit-window ids for fixed assets sit here; the AC labels share the
        /// 1210 to 1217 range with the IC labels below.
        /// </summary>
        ReconcileAuditReceipt = 234,
        // AC Site Label Form
        SiteLabelReport_AC = 1214,
        // AC Location Label Form
        LocationLabelReport_AC = 1215,
        // AC Audit Window Progress Report
        AuditWindowProgressReport_AC = 240,


        LicensePlateNumberReport = 1201,
        HybridPalletLabelReport = 1202,
        //Ic Site Label Form
        SiteLabelReport_IC = 1210,
        //Ic Location Label Form
        LocationLabelReport_IC = 1211,
        //Ic Employee Label
        EmployeeLabelReport = 1212,
        //Ic Item Label
        ItemLabelReport = 1213,

        AddTransLabel = 1216,
        NoTrackbyLabel = 1217,

        /// <summary>
        /// The inventory receipts run 8201 to 8212 in a contiguous block; extend from 8213 to keep
        /// it unbroken.
        /// </summary>
        InventoryAddReceipt = 8201,
        InventoryAdjustReceipt = 8202,
        InventoryAssembleReceipt = 8203,
        InventoryCheckInReceipt = 8204,
        InventoryCheckOutReceipt = 8205,
        InventoryDisassembleReceipt = 8206,
        InventoryMoveReceipt = 8207,
        InventoryRemoveReceipt = 8208,
        Receiver = 8209,
        PackingSlip = 8210,
        Invoice = 8211,
        InventoryReconcileReceipt = 8212,
        PurchaseOrderReport = 1301,
        PickOrderReportId = 2602,
        //Ic Audit Window Progress Report
        AuditWindowProgressReport_IC = 1508,

    }
}
