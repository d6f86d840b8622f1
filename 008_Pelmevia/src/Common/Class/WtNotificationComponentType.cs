/*
 * Numbers the parts a notification is built from, with the headings naming the groups: time units,
 * cell names, options, an asset field, subject types, subjects, event types and fund options. The
 * hundreds digit follows those groups. In the asset band 11xx are time units, 12xx cell names,
 * 13xx options, 14xx the asset field, 21xx subject types, 22xx subjects, 23xx events and 24xx fund
 * options. Inventory reuses this layout 20000 higher and time 40000 higher, e.g. Hours 1101 and
 * IcHours 21101, or NoFilter 2201, IcNoFilter 22201 and NoFilterTimePt 42201.
 */
namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Managed-services options sit apart at 9100 to 9105, their inventory forms at 29100 to 29105,
    /// and the time forms at 29106 to 29110 in that same band. The 20000 offset holds for many
    /// pairs but not all: MoveInAsset 2304 and MoveInItem 22304 match, while IcCheckedIn is 22309
    /// and CheckedIn is 2311. Some members are declared out of numeric order, e.g. CreateWorkOrder
    /// 2326 after EndOfLife 2336, and IcForItem 22408 after IcStocklevelZone 22413, so only the
    /// numbers carry meaning. No member is 0, so the default value names none.
    /// </summary>
    public enum WtNotificationComponentType
    {
        // Quick Maintenance fields
        Hours                           = 1101
      , Days                            = 1102
      , Weeks                           = 1103
      , Months                          = 1104

      // Quick Notification fields
      // Managed IC
      , IcHours                         = 21101
      , IcDays                          = 21102
      , IcWeeks                         = 21103
      , IcMonths                        = 21104

      // CellName
      ,Contract                         = 1201
      ,Warranty                         = 1202
      ,Funding1                         = 1203
      ,Asset1                           = 1204
      ,AuditWindow                      = 1205
      ,QuickMaintenanceTask             = 1206
      ,PurchaseOrderAc                  = 1207
      ,ASpecificPurchaseOrderAc         = 1208

      // Options
      ,ContractExpires                  = 1301
      ,WarrantyExpires                  = 1302
      ,FundingExpires                   = 1303
      ,CheckOutAssetDueSoon             = 1304
      ,AuditWindowEnd                   = 1305
      ,IsDue                            = 1306  // for both general and asset notification
      ,AuditWindowBegin                 = 1307
      ,PurchaseOrderPastDueAc           = 1308

      // AssetField//AssetField.Value
      ,ASepcificAssetEnd                = 1401

      // Asset Type
      ,AnyAsset                         = 2101
      ,Asset                            = 2102
      ,AssetType                        = 2103
      ,Site                             = 2105
      ,Location                         = 2106
      ,AnyCustomer                      = 2107
      ,AnyEmployee                      = 2108
      ,AnyVendor                        = 2109
      ,AnyWorkOrder                     = 2110
      ,ASpecificWorkOrder               = 2111
      ,AnyAssetType                     = 2114
      ,AnyManufacturerAc                = 2115
      ,AnyPurchaseOrderAc               = 2116

      // Notificationsubject
      ,NoFilter                         = 2201
      ,AssetType2                       = 2202
      ,Funding                          = 2203

      // Alert Event Type
      // Eventtype
      // 1st Group: Checkout Options
      ,CheckOutPastDue                  = 2301
      ,MovedAsset                       = 2303
      ,MoveInAsset                      = 2304
      ,MoveOutAsset                     = 2305
      ,CheckedOutTo                     = 2307
      ,CheckedOut                       = 2308
      ,CheckedOutAt                     = 2309
      ,CheckOutPastDueAt                = 2310
      ,CheckedIn                        = 2311
      ,CheckedInBy                      = 2312
      ,CheckedInAt                      = 2313
      ,DisposedAsset                    = 2315
      ,Recovered                        = 2317
      ,CreateAsset                      = 2318
      ,CreateSite                       = 2319
      ,CreateLocation                   = 2320
      ,CreateCustomer                   = 2321
      ,CreateEmployee                   = 2322
      ,CreateVendor                     = 2323
      ,PurchaseWithFund                 = 2325
      ,WorkOrderPastDue                 = 2327
      ,CreateMaintenance                = 2331
      ,CloseMaintenance                 = 2332
      ,CompleteMaintenance              = 2333
      ,CompleteImport                   = 2334
      ,CompleteFullSyncImport           = 2335
      ,EndOfLife                        = 2336
      //WorkOrder
      ,CreateWorkOrder                  = 2326
      ,CloseWorkOrder                   = 2329

      // Update Delete Created events
      ,UpdateAsset                      = 2337
      ,DeleteSiteAc                     = 2338
      ,DeleteLocationAc                 = 2339
      ,DeleteEmployeeAc                 = 2340
      ,DeleteCustomerAc                 = 2341
      ,DeleteVendorAc                   = 2342
      ,DeleteMaintenanceAc              = 2343
      ,DeleteWorkOrderAc                = 2344
      ,CreateAssetTypeAc                = 2345
      ,DeleteAssetTypeAc                = 2346
      ,UpdateAssetTypeAc                = 2347
      ,CreateManufacturerAc             = 2348
      ,DeleteManufacturerAc             = 2349
      ,UpdateManufacturerAc             = 2350
      ,UpdateSiteAc                     = 2351
      ,UpdateLocationAc                 = 2352
      ,UpdateEmployeeAc                 = 2353
      ,UpdateCustomerAc                 = 2354
      ,UpdateVendorAc                   = 2355
      ,UpdateMaintenanceAc              = 2356
      ,UpdateWorkOrderAc                = 2357
      ,CreatePurchaseOrderAc            = 2358
      ,DeletePurchaseOrderAc            = 2359
      ,PastDuePurchaseOrderAc           = 2360
      ,ClosePurchaseOrderAc             = 2361
      ,UpdatePurchaseOrderAc            = 2362

      // 2nd Group: Fund Options
      ,Funding2                         = 2401
      ,CheckOutToType                   = 2402
      ,CheckOutTo                       = 2403
      ,FromLocation                     = 2404
      ,ToLocation                       = 2405
      ,CheckInByType                    = 2406
      ,CheckInBy                        = 2407
      ,AtSite                           = 2408

      // Managed Services field options
      ,TrialLicenseExpires              = 9100
      ,MobileError                      = 9101
      ,ImportComplete                   = 9102
      ,RealLicenseExpires               = 9103
      ,PlainText                        = 9105 // Managed Services - Slack
      ,IcPlainText                      = 29105 // Managed Services - Slack

      // Managed IC
      ,PurchaseOrder                    = 21201
      ,PickOrder                        = 21202
      ,Item                             = 21203
      ,ASpecificPurchaseOrder           = 21204
      ,ASpecificPickOrder               = 21205
      ,ASpecificItemBefore              = 21206
      ,AuditWindowBefore                = 21207
      ,PoDue                            = 21301
      ,PoPassReceiveDate                = 21302
      ,PickOrderDue                     = 21303
      ,ItemExpire                       = 21304
      ,CheckOutItemSoonDue              = 21305
      ,IcAuditWindowEnd                 = 21306
      ,IcAuditWindowBegin               = 21307

      // IC events
      ,AnyItem                          = 22101
      ,ASpecificItem                    = 22102
      ,AnyAssemblyItem                  = 22103
      ,Aspecificassemblyitem            = 22104
      ,IcSite                           = 22120
      ,AnyLocation                      = 22121
      ,IcAnyCustomer                    = 22122
      ,AnyManufacturer                  = 22123
      ,IcAnyVendor                      = 22124

      ,AnyPurchaseorder                 = 22141
      ,AnyPickorder                     = 22142
      ,ASpecificSalesorder              = 22143

      ,Below                            = 22302
      ,MovedItem                        = 22303
      ,MoveInItem                       = 22304
      ,MoveOutItem                      = 22305

      ,StockLevelQty                    = 22409
      ,IcStocklevelSite                 = 22410
      ,IcStocklevelLocation             = 22411
      ,IcStocklevelZone                 = 22413
      ,IcForCustomer                    = 22412
      ,IcForItem                        = 22408
      ,IcNoFilter                       = 22201
      ,IcStockLevel                     = 22202
      ,IcCheckedOutTo                   = 22307
      ,IcCheckedOut                     = 22308
      ,IcCheckedIn                      = 22309
      ,IcCheckedInBy                    = 22310
      ,IcCheckOutToType                 = 22402
      ,IcCheckOutToId                   = 22403
      ,IcFromLocation                   = 22404
      ,IcToLocation                     = 22405
      ,IcCheckInByType                  = 22406
      ,IcCheckInById                    = 22407

      ,AdjustItem                       = 22311
      ,DisassembleItem                  = 22312
      ,RemoveItem                       = 22313
      ,AddItem                          = 22317
      ,LocationBelowMinStockLevel       = 22314
      ,Checkoutitempastdue              = 22315
      ,LocationOverMaxStockLevel        = 22316

      ,CreateItem                       = 22330
      ,IcCreateSite                     = 22331
      ,IcCreateLocation                 = 22332
      ,IcCreateCustomer                 = 22333
      ,IcCreateManufacture              = 22334
      ,IcCreateVendor                   = 22335
      ,CreateSalesOrder                 = 22336
      ,CreatePurchaseOrder              = 22337
      ,CreatePickOrder                  = 22338
      ,CreatePickOrderFor               = 22339

      ,DeleteItem                       = 22340
      ,DeleteSite                       = 22341
      ,DeleteLocation                   = 22342
      ,DeleteCustomer                   = 22343
      ,DeleteManufacturer               = 22344
      ,DeleteVendor                     = 22345
      ,DeleteSalesOrder                 = 22346
      ,DeletePurchaseOrder              = 22347
      ,DeletePickOrder                  = 22348
      ,PickOrderPickedFor               = 22349
      ,SalesOrderFullfilled             = 22350
      ,PickOrderPastDue                 = 22351
      ,PoPastDue                        = 22352
      ,CompleteIcImport                 = 22353
      ,CompleteIcFullSyncImport         = 22354
      ,ClosePickOrder                   = 22355
      ,ClosePurchaseOrder               = 22356
      ,CompletePickOrder                = 22357

      ,UpdateItemIc                     = 22358
      ,UpdateSiteIc                     = 22359
      ,UpdateLocationIc                 = 22360
      ,UpdateCustomerIc                 = 22361
      ,UpdateVendorIc                   = 22362
      ,UpdateManufacturerIc             = 22363
      ,UpdatePickOrderIc                = 22364
      ,UpdatePurchaseOrderIc            = 22365

      ,SiteBelowMinStockLevel           = 22366
      ,SiteOverMaxStockLevel            = 22367
      ,ZoneBelowMinStockLevel           = 22368
      ,ZoneOverMaxStockLevel            = 22369
      ,ShippedPickOrder                 = 22370

      ,IcTrialLicenseExpires            = 29100
      ,IcMobileError                    = 29101
      ,IcImportComplete                 = 29102
      ,IcRealLicenseExpires             = 29103

      // PelmeviaTime
      ,AnyTimeSitePt                        = 42101
      ,AnyTimeDepartmentPt                  = 42102
      ,AnyTimeEmployeePt                    = 42103
      ,AnyTimeTimeCardPt                    = 42104

      ,NoFilterTimePt                       = 42201
      ,FilterTimeManagerPt                  = 42202

      ,CreateTimeSitePt                     = 42301
      ,UpdateTimeSitePt                     = 42302
      ,DeleteTimeSitePt                     = 42303

      ,CreateTimeDepartmentPt               = 42304
      ,UpdateTimeDepartmentPt               = 42305
      ,DeleteTimeDepartmentPt               = 42306

      ,CreateTimeEmployeePt                 = 42307
      ,UpdateTimeEmployeePt                 = 42308
      ,DeleteTimeEmployeePt                 = 42309

      ,SubmitTimeCardPt                     = 42310

      ,PelmeviaTimeOutsideGeoFencePt            = 42311
      ,SubmitTimeCardSpecificManagerPt      = 42312

      //PelmeviaTime GeoFence
      ,PelmeviaTimeGeofenceSitePt               = 42401
      ,SendToManagerGeofencePt              = 42402
      ,SendToEmployeeGeofencePt             = 42403

      // PelmeviaTime Managed Services Options
      ,PelmeviaTimeTrialLicenseExpires          = 29106
      ,PelmeviaTimeMobileError                  = 29107
      ,PelmeviaTimeImportComplete               = 29108
      ,PelmeviaTimeRealLicenseExpires           = 29109
      ,PelmeviaTimePlainText                    = 29110
    }
}
