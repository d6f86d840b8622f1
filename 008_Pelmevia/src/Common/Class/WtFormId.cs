/*
 * Numbers forms and screens in bands: shared and asset forms use 100 to 420, inventory forms start
 * at 1100, time forms run 1600 to 1635, and mobile forms start at 10200. Within a band the
 * hundreds group related screens, such as asset transactions at 250 to 262 and inventory
 * transactions at 1250 to 1257. Several inventory transaction forms sit exactly 1000 above the
 * asset form of the same action, e.g. AssetAdd 251 and InventoryAdd 1251, AssetMove 253 and
 * InventoryMove 1253, AssetAudit 256 and InventoryAudit 1256. Some mobile forms likewise sit 10000
 * above, as AssetConversion 271 and MobileAssetConversion 10271.
 */
namespace Pelmevia.Common.Class
{
    /// <summary>
    /// ItemLocation and ItemSite are built with InternalHighOrderMultiplier: 1100 (Item) × 100000 +
    /// 108 (Location) = 110000108, and 1100 × 100000 + 107 (Site) = 110000107. Dividing by 100000
    /// splits either value back apart, e.g. 110000108 / 100000 = 1100, remainder 108.
    /// </summary>
    public enum WtFormId
    {
        /// <summary>
        /// Unknown at 0 is what default(WtFormId) reads as. Some members are declared out of
        /// numeric order, such as Category 110 after 119 and TaskType 281 after 420. Enum.GetValues
        /// returns members sorted by value rather than as written, so code that lists them sees
        /// Category right after Supplier 109 and TaskType between 280 and 282.
        /// </summary>
        Unknown = 0

        // Add/edit - 300 is reserved for web login
      , Common = 100
      , CompanyInfo = 101

      , Customer = 104
      , Manufacturer = 105
      , Site = 107
      , Location = 108
      , Supplier = 109

      , Inventory = 111
      , Employee = 112

      , User = 113
      , CustomView = 114
      , Attachment = 115
      , Role = 116
      , Contract = 117
      , Department = 118
      , FormCustomization = 119
      , Category = 110

      , Condition = 120

      , DisposalReason = 121

      , RecoverReason = 122

      , WorkOrderType = 123
      , ResetData = 124

      , ArchivedTransactions = 130
        
      , Asset = 200
      , AssetType = 201
      , AssetGroup = 202
      , AssetFunding = 203
      , AssetDCF = 204
      , AssetNotification = 205
      , OpenSealedGroups = 206
      , DepreciationClass = 209

      , InventoriedAsset = 210
      , InventoriedAssetType = 211

      , AssetTransaction = 250
      , AssetAdd = 251
      , AssetDispose = 252
      , AssetMove = 253
      , AssetCheckIn = 254
      , AssetCheckOut = 255
      , AssetAudit = 256
      , AssetTransfer = 257
      , AssetMaintenance = 258
      , AssetDepreciation = 259
      , ApproveReservation = 260
      , CreateReservation = 261
      , AssetRecover = 262

      , AssetPurchaseDetail = 270
      , AssetConversion = 271
      , AssetMassUpdate = 272
      , AssetSetting = 273

      , AuditWindow = 274
      , AuditReconciliation = 275

      , MobileFilter = 276
      , MobileError = 277
      , Import = 278
      , TransHistory = 279
      , Task = 280
      , MaintenanceManagement = 282
      , AssetFundingAssociation = 283
      , AssetContractAssociation = 284
      , UpdateAssetTags = 285

      , EditReadOnly = 299

      , WebLogin = 300
      , Reports = 306
      , AppOptions = 307
      , ReportSchedule = 308
      , Callouts = 310
      , ChangeLog = 312

      , MobileLogin = 400
      
      , MobileLabelNamesConfig = 410

      , ArchiveOrder = 420

      , TaskType = 281

      , InternalHighOrderMultiplier = 100000
      //Pelmevia Asset End

      //Pelmevia Inventory Start
      , Item = 1100
      , InventoryItem = 1101
      , NonInventoryItem = 1102
      , KitItem = 1103
      , AssemblyItem = 1104
      , ContainerItem = 1105
      , ServiceItem = 1106

      , ItemPriceLevel = 1130
      , ItemSupplier = 1131
      , ItemLocation = 110000108
      , ItemSite = 110000107
      , PricingTier = 1132
      , ItemZone = 1133

      , PurchaseOrder = 1160
      , PickOrder = 1161
      , Receive = 1162
      , ShippingProvider = 1163
      , UniversalOrder = 1164
      , PurchaseOrderTotals = 1165
      , Pick = 1166
      , PickOrderPriceTotals = 1167

      , Build = 1170
      , ViewBuildOrder = 1172
      , AutoBuild = 1173
      , Disassemble = 1171

      , ICInventory = 1249
      , InventoryTransactions = 1250
      , InventoryAdd = 1251
      , InventoryRemove = 1252
      , InventoryMove = 1253
      , InventoryCheckIn = 1254
      , InventoryCheckOut = 1255
      , InventoryAudit = 1256
      , InventoryAdjust = 1257
      , UnitOfMeasure = 1258

      , GenerateLicenesePlateNumber = 1259

      , BillOfMaterial = 1260
      , WorkOrder = 1261
      , WorkOrderHistory = 1262
      , AssetWorkOrderLine = 1263
      , AssetLineWorkOrder = 1265
      , PerformWorkForWorkOrder = 1266
      , OrderStatusReasonCodeForWorkOrder = 1267
      , AddTotals = 1268

      , PayMethod = 1300

      , InventoryMobile = 1400
      , AdjustReasonCode = 1402

      , OrderSubtype = 1405

      , MobileGS1BarcodeConfig = 1500
      , MobileRFIDConfig = 1501

      //Pelmevia Time
      //Schedule
      , ScheduleTemplate = 1600

      //PayrollCode
      , PayrollCode = 1601

      , AbsenceCode = 1602

      , HolidayCode = 1603

      //Payroll Settings
      , PayrollSettings = 1604

      //PushClock
      , PushClockPrivilege = 1605
      , PushClockType = 1606
      , PushClockVerifyMode = 1607
      , PushClock = 1608

      , Gender = 1609
      , Race = 1610

      , OvertimeRules = 1611

      , EmpViewDetachedEmployee = 1612
      , EmpViewTreeFromEmployee = 1613
      , EmpApplicationAccess = 1614
      , EmpDetailsAndContact = 1615
      , EmpSsnSinNinOthers = 1616
      , EmpSsnSinNinSelf = 1617
      , EmpDemographicsOthers = 1618
      , EmpDemographicsSelf = 1619
      , EmpClockAssignments = 1620
      , EmpPersonal = 1621
      , EmpTimecardSettings = 1622
      , EmpNotes = 1623
      , EmpPayRates = 1624
      , EmpAttachments = 1625
      , Timecard = 1626
      , TimeMobile = 1627
      , TimecardOthers = 1628
      , TimecardPunchesSelf = 1629
      , TimecardPunchesOthers = 1630
      , WebPunch = 1631
      , TimecardAbsence = 1632

      , EmpViewChangeHistory = 1633
      , EmpArchiveChangeHistory = 1634

      , EmpGeofence = 1635
      //Pelmevia Inventory End

      //Pelmevia Mobile Start
      , MobileMain = 10200
      , MobileNew = 10201
      , MobileEdit = 10202
      , MobileAudit = 10203
      , MobileCheckin = 10204
      , MobileCheckout = 10205
      , MobileDispose = 10206
      , MobileMove = 10207
      , MobileMaintenance = 10208
      , MobileAssetLookup = 10209
      , MobileFundingAudit = 10210
      , MobileLabelTemplates = 10211
      , MobileNewInventoryAsset = 10212

      , MobileReceive = 10213
      , MobilePick = 10214
      , MobileDetails = 10215
      , MobileAdjust = 10216

      , MobileAddInventory = 10251
      , MobileRemoveInventory = 10252
      , MobileBuild = 10253

      , MobileAssetConversion = 10271
      
      , MobileWorkOrderAsset = 10272
      , MobileWorkOrderTask = 10273

      , TransactionHistoryGridConfiguration = 10280

      , ThirdPartyEcommerceApi2CartIntegration = 10290
      , ThirdPartyShippingProviderApi2CartIntegration = 10291
      //Pelmevia Mobile End
    }
}
