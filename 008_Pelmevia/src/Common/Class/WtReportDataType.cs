/*
 * Identifiers for report parameters, plus the comparison operators those parameters can use. In
 * WtReportParmDataType each field has a base value below 1000 and usually a partner at base +
 * 1000. That partner is either an ...Op member for the field's operator or the End... member of a
 * Start/End date range; for example, StartPurchaseDate 10 pairs with EndPurchaseDate 1010. Several
 * names share one value, so converting a number back to a name yields only one of them.
 * WtReportParmOperator holds the operators as distinct powers of two.
 */
namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Note that non-mapped types are greater than 1000, but less than 5000
    /// Moved to Pelmevia.Common.Class because it is not an IEntity type like SortAndFilter object type
    /// </summary>
    public enum WtReportParmDataType
    {
        /// <summary>
        /// TransactionId is the only negative value and NoType is 0, the default; neither has a +
        /// 1000 partner.
        /// </summary>
        TransactionId = -1,
        NoType = 0,
        /// <summary>
        /// AssetTag, ItemNumber and SubItemNumber are all 1, and ATOp, INOp and SINOp are all 1001.
        /// All three operators are written from ItemNumber, so changing ItemNumber alone would move
        /// them away from AssetTag + 1000.
        /// </summary>
        AssetTag = 1,
        ItemNumber = 1,
        SubItemNumber = 1,
        ATOp = ItemNumber + 1000,
        INOp = ItemNumber + 1000,
        SINOp = ItemNumber + 1000,
        /// <summary>
        /// The description trio shares 2, and ADOp, IDOp and SIDOp each add 1000 to their own base,
        /// so all three are 1002.
        /// </summary>
        AssetDescription = 2,
        ADOp = AssetDescription + 1000,
        ItemDescription = 2,
        IDOp = ItemDescription + 1000,
        SubItemDescription = 2,
        SIDOp = SubItemDescription + 1000,
        AssetSerialNumber = 3,
        ASNOp = AssetSerialNumber + 1000,
        /// <summary>
        /// For date ranges the Start name takes the base and the End name adds 1000, so
        /// StartLastDepreciationDate 4 gives EndLastDepreciationDate 1004; these pairs have no
        /// ...Op member.
        /// </summary>
        StartLastDepreciationDate = 4,
        EndLastDepreciationDate = StartLastDepreciationDate + 1000,
        StartDisposedDate = 5,
        EndDisposedDate = StartDisposedDate + 1000,
        TotalDepreciation = 6,
        TDOp = TotalDepreciation + 1000,
        /// <summary>
        /// Each ...Op is written as its base + 1000, as BVOp is BookValue + 1000 = 1007, so
        /// changing a base moves its partner with it.
        /// </summary>
        BookValue = 7,
        BVOp = BookValue + 1000,
        CurrentDepreciation = 8,
        CDOp = CurrentDepreciation + 1000,
        StartLastAuditDate = 9,
        EndLastAuditDate = StartLastAuditDate + 1000,
        StartPurchaseDate = 10,
        EndPurchaseDate = StartPurchaseDate + 1000,
        PurchaseCost = 11,
        PCOp = PurchaseCost + 1000,
        PurchaseOrderNumber = 12,
        PONOp = PurchaseOrderNumber + 1000,
        /// <summary>
        /// CheckedOut 13 has no partner, so 1013 is unused.
        /// </summary>
        CheckedOut = 13,
        AssetTypeNumber = 14,
        ATNOp = AssetTypeNumber + 1000,
        VendorNumber = 15,
        VNOp = VendorNumber + 1000,
        CustomerNumber = 16,
        CNOp = CustomerNumber + 1000,
        EmployeeNumber = 17,
        ENOp = EmployeeNumber + 1000,
        LocationCode = 18,
        LCOp = LocationCode + 1000,
        SiteName = 19,
        SNOp = SiteName + 1000,
        ToLocation = 20,
        TLOp = ToLocation + 1000,
        /// <summary>
        /// No member uses 21, so both 21 and 1021 are free.
        /// </summary>
        Category = 22,
        COp = Category + 1000,
        DepartmentName = 23,
        DNOp = DepartmentName + 1000,
        ReasonDisposed = 24,
        RDOp = ReasonDisposed + 1000,
        UserName = 25,
        UNOp = UserName + 1000,
        /// <summary>
        /// AuditedLocation 26 has no partner, so 1026 is unused.
        /// </summary>
        AuditedLocation = 26,
        FundingName = 27,
        FNOp = FundingName + 1000,
        /// <summary>
        /// The transaction, checkout and trans date ranges all share 28 and 1028, so a value of 28
        /// converts back to only one of the three names.
        /// </summary>
        StartTransactionDate = 28,
        EndTransactionDate = StartTransactionDate + 1000,
        StartCheckoutDate = 28,
        EndCheckoutDate = StartCheckoutDate + 1000,
        StartTransDate = 28,
        EndTransDate = StartTransDate + 1000,
        StartDueDate = 29,
        EndDueDate = StartDueDate + 1000,
        StartEndDate = 30,
        EndEndDate = StartEndDate + 1000,
        NumberLicenses = 31,
        NLOp = NumberLicenses + 1000,
        TotalAvailable = 32,
        TAOp = TotalAvailable + 1000,
        TransType = 33,
        TTOp = TransType + 1000,
        StartFundingStartDate = 34,
        EndFundingStartDate = StartFundingStartDate + 1000,
        StartFundingEndDate = 35,
        EndFundingEndDate = StartFundingEndDate + 1000,

        /// <summary>
        /// Operator 40 has no + 1000 partner, and values 36 to 39 are unused.
        /// </summary>
        Operator = 40,
        AssetTypeDescription = 41,
        ATDOp = AssetTypeDescription + 1000,
        ContractNumber = 42,
        ConNumOp = ContractNumber + 1000,
        StartContractBeginDate = 43,
        EndContractBeginDate = StartContractBeginDate + 1000,
        StartContractEndDate = 44,
        EndContractEndDate = StartContractEndDate + 1000,
        AuditWindowName = 45,
        AWNOp = AuditWindowName + 1000,
        /// <summary>
        /// AuditStartEndDate 46 and AuditEndEndDate 1046 form one range. 47 is unused, and the
        /// complete-date bounds 48 and 49 each take an ...Op partner (1048, 1049) instead of
        /// forming a Start/End pair.
        /// </summary>
        AuditStartEndDate = 46,
        AuditEndEndDate = AuditStartEndDate + 1000,
        AuditStartCompleteDate = 48,
        ASCDOp = AuditStartCompleteDate + 1000,
        AuditEndCompleteDate = 49,
        AECDOp = AuditEndCompleteDate + 1000,
        WarrantyName = 50,
        WNOp = WarrantyName + 1000,
        StartWarrantyEndDate = 51,
        EndWarrantyEndDate = StartWarrantyEndDate + 1000,
        LocationName = 52,
        LNOp = LocationName + 1000,
        StartSiteCreatedDate = 53,
        EndSiteCreatedDate = StartSiteCreatedDate + 1000,
        StartLocationCreatedDate = 54,
        EndLocationCreatedDate = StartLocationCreatedDate + 1000,
        StartCreatedDate = 55,
        EndCreatedDate = StartCreatedDate + 1000,
        StartRecoverDate = 56,
        EndRecoverDate = StartRecoverDate + 1000,
        StartLicenseExpirationDate = 57,
        EndLicenseExpirationDate = StartLicenseExpirationDate + 1000,
        ToLocationCode = 58,
        TLCOp = ToLocationCode + 1000,
        FromLocationCode = 59,
        FLCOp = FromLocationCode + 1000,
        StartAuditDate = 60,
        EndAuditDate = StartAuditDate + 1000,
        StartCustomerCreatedDate = 61,
        EndCustomerCreatedDate = StartCustomerCreatedDate + 1000,
        StartEmployeeCreatedDate = 62,
        EndEmployeeCreatedDate = StartEmployeeCreatedDate + 1000,
        StartVendorCreatedDate = 63,
        EndVendorCreatedDate = StartVendorCreatedDate + 1000,
        /// <summary>
        /// Tenant 64 stands alone with no partner.
        /// </summary>
        Tenant = 64,
        ItemCost = 65,
        ICOp = ItemCost + 1000,
        AverageCost = 66,
        ACOp = AverageCost + 1000,
        ManufacturerName = 67,
        MNOp = ManufacturerName + 1000,
        MinLocationQty = 68,
        MiLQOp = MinLocationQty + 1000,
        MaxLocationQty = 69,
        MaLQOp = MaxLocationQty + 1000,
        ReorderLocationQty = 70,
        RLQOp = ReorderLocationQty + 1000,
        /// <summary>
        /// The container and license plate fields, 71 to 77, each pair with an ...Op from 1071 to
        /// 1077.
        /// </summary>
        ContainerNumber = 71,
        CoNOp = ContainerNumber + 1000,
        LicensePlateNumber = 72,
        LPNOp = LicensePlateNumber + 1000,
        TransQuantity = 73,
        TQOp = TransQuantity + 1000,
        ToLicensePlateNumber = 74,
        TLPNOp = ToLicensePlateNumber + 1000,
        FromLicensePlateNumber = 75,
        FLPNOp = FromLicensePlateNumber + 1000,
        ToContainerNumber = 76,
        TCNOp = ToContainerNumber + 1000,
        FromContainerNumber = 77,
        FCNOp = FromContainerNumber + 1000,
        StartManufacturerCreatedDate = 78,
        EndManufacturerCreatedDate = StartManufacturerCreatedDate + 1000,
        PickOrderNumber = 79,
        PIONOp = PickOrderNumber + 1000,
        StartPickOrderCreatedDate = 80,
        EndPickOrderCreatedDate = StartPickOrderCreatedDate + 1000,
        SalesOrderNumber = 81,
        SONOp = SalesOrderNumber + 1000,
        StartSalesOrderCreatedDate = 82,
        EndSalesOrderCreatedDate = StartSalesOrderCreatedDate + 1000,
        StartPurchaseOrderCreatedDate = 83,
        EndPurchaseOrderCreatedDate = StartPurchaseOrderCreatedDate + 1000,
        StartDeletedDate = 84,
        EndDeletedDate = StartDeletedDate + 1000,
        StartCustomerDeletedDate = 85,
        EndCustomerDeletedDate = StartCustomerDeletedDate + 1000,
        StartSiteDeletedDate = 86,
        EndSiteDeletedDate = StartSiteDeletedDate + 1000,
        StartLocationDeletedDate = 87,
        EndLocationDeletedDate = StartLocationDeletedDate + 1000,
        StartVendorDeletedDate = 88,
        EndVendorDeletedDate = StartVendorDeletedDate + 1000,
        StartManufacturerDeletedDate = 89,
        EndManufacturerDeletedDate = StartManufacturerDeletedDate + 1000,
        FromSiteName = 90,
        FSNOp = FromSiteName + 1000,
        CustomerName = 91,
        CNaOp = CustomerName + 1000,
        DateCode = 92,
        DCOp = DateCode + 1000,
        SerialNumber = 93,
        SeNOp = SerialNumber + 1000,
        Lot = 94,
        LOp = Lot + 1000,
        OrderStatus = 95,
        OSOp = OrderStatus + 1000,
        StartPurchaseOrderStartDate = 96,
        EndPurchaseOrderStartDate = StartPurchaseOrderStartDate + 1000,
        StartReceiveDate = 97,
        EndReceiveDate = StartReceiveDate + 1000,
        StartPickOrderStartDate = 98,
        EndPickOrderStartDate = StartPickOrderStartDate + 1000,
        SupplierItemSKU = 99,
        SuISOp = SupplierItemSKU + 1000,
        SupplierItemDesc = 100,
        SuIDOp = SupplierItemDesc + 1000,
        CustomerCompanyName = 101,
        CCNOp = CustomerCompanyName + 1000,
        City = 102,
        CiOp = City + 1000,
        State = 103,
        StOp = State + 1000,
        PostalCode = 104,
        PoCOp = PostalCode + 1000,

        /// <summary>
        /// ForecastEndDate, AlertsOnly and ShowPickOrdersOnly (105 to 107), OrderId 109, BodyText
        /// 120 and HasError 136 are single values with no + 1000 partner.
        /// </summary>
        ForecastEndDate = 105,
        AlertsOnly = 106,
        ShowPickOrdersOnly = 107,
        StartPickDate = 108,
        EndPickDate = StartPickDate + 1000,
        OrderId = 109,
        StartDateCodeDate = 110,
        EndDateCodeDate = StartDateCodeDate + 1000,
        TaskName = 111,
        TNOp = TaskName + 1000,
        ConditionDesc = 112,
        CoDOp = ConditionDesc + 1000,
        StartCompletedDate = 113,
        EndCompletedDate = StartCompletedDate + 1000,
        WorkOrderNumber = 114,
        WONOp = WorkOrderNumber + 1000,
        AssignedUserName = 115,
        AUNOp = AssignedUserName + 1000,
        StartOrderChangeDate = 116,
        EndOrderChangeDate = StartOrderChangeDate + 1000,
        OrderOwner = 117,
        OOOp = OrderOwner + 1000,
        ReasonCode = 118,
        RCOp = ReasonCode + 1000,
        LicenseFeatureName = 119,
        LFNOp = LicenseFeatureName + 1000,
        BodyText = 120,
        BuildOrderNumber = 121,
        BONOp = BuildOrderNumber + 1000,
        AdjustReasonCode = 122,
        ARCOp = AdjustReasonCode + 1000,
        Field = 123,
        FOp = Field + 1000,
        OldValue = 124,
        OVOp = OldValue + 1000,
        NewValue = 125,
        NVOp = NewValue + 1000,
        StartChangeDate = 126,
        EndChangeDate = StartChangeDate + 1000,
        StartReconcileDate = 127,
        EndReconcileDate = StartReconcileDate + 1000,
        SupplierName = 128,
        SuNaOp = SupplierName + 1000,
        MinSiteQty = 129,
        MiSQOp = MinSiteQty + 1000,
        MaxSiteQty = 130,
        MaSQOp = MaxSiteQty + 1000,
        AltOrderReferenceNumber = 131,
        AORNOp = AltOrderReferenceNumber + 1000,
        AltPurchaseOrderNumber = 132,
        APONOp = AltPurchaseOrderNumber + 1000,
        /// <summary>
        /// This pair is named PayPeriodStartDate and PayPeriodEndDate rather than Start... and
        /// End..., but it follows the same + 1000 rule: 133 and 1133.
        /// </summary>
        PayPeriodStartDate = 133,
        PayPeriodEndDate = PayPeriodStartDate + 1000,
        PunchStartDate = 134,
        PunchEndDate = PunchStartDate + 1000,
        PunchSource = 135,
        PSOp = PunchSource + 1000,
        HasError = 136,
        WeekStartDate = 137,
        WeekEndDate = WeekStartDate + 1000,
        OvertimeRule = 138,
        OROp = OvertimeRule + 1000,
        /// <summary>
        /// ReportStartDate 139 and ReportEndDate 1139 follow the date-range rule.
        /// </summary>
        ReportStartDate = 139,
        ReportEndDate = ReportStartDate + 1000,
        Schedule = 140,
        SOp = Schedule + 1000,
        /// <summary>
        /// Employee 141 is the highest base, so partners stop at EOp 1141, below the 5000 block.
        /// </summary>
        Employee = 141,
        EOp = Employee + 1000,

        // Special Cases -- DO NOT ALTER THE VALUES - These are being serialized and must be the same between API and Client libraries
        // Values 5000+ for all exceptional cases that require special handlers:
        SiteId = 5000,
        /// <summary>
        /// 5003 is unused between EmployeeId and PayPeriodApprovalId.
        /// </summary>
        DepartmentId = 5001,
        EmployeeId = 5002,
        PayPeriodApprovalId = 5004
    }

    /// <summary>
    /// Operators we support.
    /// 1 - Nullable (Null check)
    /// 2 - Equals
    /// 4 - Fuzzy
    /// 8 - LessThan
    /// 16 - LessThanEqual
    /// 32 - GreaterThan
    /// 64 - GreaterThanEqual
    /// 128 - NotEquals
    /// </summary>
    public enum WtReportParmOperator
    {
        /// <summary>
        /// Each operator is a distinct power of two, so several fit in one int; for example,
        /// LessThan | Equals is 10. The enum has no [Flags] attribute, so ToString on such a
        /// combination prints the number rather than the names.
        /// </summary>
        Nullable = 1,
        Equals = 2,
        Like = 4,
        LessThan = 8,
        LessThanEqual = 16,
        GreaterThan = 32,
        GreatherThanEqual = 64,
        NotEquals = 128
    }

}
