namespace Pelmevia.Common.Class.Classes
{
    public enum OrderTypeEnum
    {
        NoOrder = 0,
        PurchaseOrder = 1,
        SalesOrder = 2,
        /// <summary>
        /// Value 3 is not assigned.
        /// </summary>
        PackOrder = 4,
        RMA = 5,
        WorkOrder = 6,
        ProcessOrder = 7,
        PickPackShipOrder = 8,
        MoveOrder = 9,
        MaintenanceOrder = 10,
        /// <summary>
        /// A template type is its base order type plus 1000.
        /// </summary>
        SchedulingTemplateOrderTypeIdMinOffset = 1000, // This starts the focused order type ID for setting up the schedule templates
        /// <summary>
        /// WorkOrder 6 plus 1000 gives 1006.
        /// </summary>
        WorkOrderTemplate = (WorkOrder + SchedulingTemplateOrderTypeIdMinOffset),
        /// <summary>
        /// MaintenanceOrder 10 plus 1000 gives 1010.
        /// </summary>
        MaintenanceOrderTemplate = (MaintenanceOrder + SchedulingTemplateOrderTypeIdMinOffset)
        ,
        /// <summary>
        /// Names 015's order models use: Purchase, Process and PPS (pick, pack and ship) are the
        /// order types above; Normal, Service and Breakdown are workflow types of their own.
        /// </summary>
        Purchase = PurchaseOrder,
        Process = ProcessOrder,
        PPS = PickPackShipOrder,
        Normal = 11,
        Service = 12,
        Breakdown = 13
    }
}
