/*
 * Gives each event type a fixed number, grouped in numeric bands: asset events stay under 100000,
 * inventory events run from 210000 to 294008, and time events from 1010001 up. Within the asset
 * band, creates start at 10000, updates at 76000, deletes at 77000, moves at 20000 and 25000,
 * check-ins at 30000, and the 35000 block opens with check-outs, while audits start at 50000. The
 * inventory band repeats the idea with creates at 210000, deletes at 210100 and updates at 210200.
 * Declaration order does not follow the numbers: the maintenance events at 70000 are declared
 * after the inventory block.
 */
namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Many inventory events sit exactly 200000 above the same-named asset event, e.g. CheckOut
    /// 35000 and CheckOutItem 235000, MoveInOut 25001 and MoveInOutItem 225001, TrialLicenseExpire
    /// 90007 and IcTrialLicenseExpire 290007. The audit-window and full-sync events do not:
    /// AuditWindowEnd is 90005 while IcAuditWindowEnd is 294005. Time events put license and import
    /// notices at 1090001 to 1090006, employee actions at 1010001 to 1010012 and the geofence punch
    /// at 1020001. No member is 0, so default(WtEventType) names no event. Wherever these values
    /// are stored as integers, changing a number changes what they mean.
    /// </summary>
    public enum WtEventType
    {
        // Pelmevia Asset Start

        AddAsset                        = 10000
      , CreateAsset                     = 10001
      , CreateSite                      = 10002
      , AddLocation                     = 10003
      , AddCustomer                     = 10004
      , AddEmployee                     = 10005
      , AddVendor                       = 10006
      , AddManufacturer                 = 10007
      , AddAssetType                    = 10008
      , CreatePurchaseOrderAc           = 10009
      
      , UpdateAsset                     = 76000
      , UpdateSiteAc                    = 76001
      , UpdateLocationAc                = 76002
      , UpdateEmployeeAc                = 76003
      , UpdateCustomerAc                = 76004
      , UpdateVendorAc                  = 76005
      , UpdateMaintenanceAc             = 76006
      , UpdateWorkOrderAc               = 76007
      , UpdateManufacturerAc            = 76008
      , UpdateAssetTypeAc               = 76009
      , UpdatePurchaseOrderAc           = 76010

      , DeleteAssetAc                   = 77000
      , DeleteSiteAc                    = 77001
      , DeleteLocationAc                = 77002
      , DeleteEmployeeAc                = 77003
      , DeleteCustomerAc                = 77004
      , DeleteVendorAc                  = 77005
      , DeleteMaintenanceAc             = 77006
      , DeleteWorkOrderAc               = 77007
      , DeleteManufacturerAc            = 77008
      , DeleteAssetTypeAc               = 77009
      , DeletePurchaseOrderAc           = 77010

      , Recovered                       = 12000

      , Disposed                        = 15000

      , Purchased                       = 18000

      , MoveIn                          = 20000
      , MoveOut                         = 25000
      , MoveInOut                       = 25001

      , CheckIn                         = 30000
      , CheckInByUser                   = 30001

      , CheckOut                        = 35000
      , CheckOutToParty                 = 35001
      , CheckOutSoonDue                 = 35002
      , CheckOutOverDue                 = 35003
      , CheckOutAtSite                  = 35006
      , CheckinAtSite                   = 35007      
      , CheckOutOverDueAtSite           = 35008
      , LifeEnd                         = 35009
      , ClosePurchaseOrderAc            = 35010
      , POPastDueAc                     = 35011

      , Audit                           = 50000
      , AuditStart                      = 50001
      , AuditEnd                        = 50002

      , FundAudit                       = 55100
      , FundAuditStart                  = 55101
      , FundAuditEnd                    = 55102

      , WorkOrderStatusCreated          = 60000
      , WorkOrderStatusClosed           = 60001
      , WorkOrderPastDue                = 60002

      ,ContractExpire                   = 90001
      ,WarrantyExpire                   = 90002
      ,FundExpire                       = 90003
      ,AuditWindowEnd                   = 90005
      ,FundPurchase                     = 90006
      ,TrialLicenseExpire               = 90007
      ,MobileError                      = 90008
      ,ImportComplete                   = 90009
      ,RealLicenseExpire                = 90010
      ,AuditWindowBegin                 = 90011
      ,FullSyncImportComplete           = 90012
      ,PlainText                        = 90014
      
      // Pelmevia Asset End, Pelmevia Inventory Start

      , CreateItem                      = 210000
      , IcCreateSite                    = 210002
      , CreateLocation                  = 210003
      , CreateCustomer                  = 210004
      , CreateVendor                    = 210005
      , CreateManufacturer              = 210006
      , CreateSalesOrder                = 210007
      , CreatePickOrder                 = 210008
      , CreatePickOrderFor              = 210009
      , CreatePurchaseOrder             = 210010
      , ClosePickOrder                  = 210011
      , ClosePurchaseOrder              = 210012
      , CompletePickOrder               = 210013

      , DeleteItem                      = 210100
      , DeleteSite                      = 210102
      , DeleteLocation                  = 210103
      , DeleteCustomer                  = 210104
      , DeleteVendor                    = 210105
      , DeleteManufacturer              = 210106
      , DeleteSalesOrder                = 210107
      , DeletePickOrder                 = 210108
      , DeletePurchaseOrder             = 210110

      , UpdateItemIc                    = 210200
      , UpdateSiteIc                    = 210202
      , UpdateLocationIc                = 210203
      , UpdateCustomerIc                = 210204
      , UpdateVendorIc                  = 210205
      , UpdateManufacturerIc            = 210206
      , UpdatePickOrderIc               = 210208
      , UpdatePurchaseOrderIc           = 210210

      , RemoveItem                      = 216000
      , AddItem                         = 217000

      , MoveInItem                      = 220000
      , MoveOutItem                     = 225000
      , MoveInOutItem                   = 225001

      , CheckInItem                     = 230000
      , CheckInItemByParty              = 230001
      , CheckOutItem                    = 235000
      , CheckOutItemToParty             = 235001
      , CheckOutItemSoonDue             = 235002
      , CheckOutItemOverDue             = 235003

      , AdjustItem                      = 240001
      , DisassembleItem                 = 280101

      , ItemCostChanged                 = 290001
      , ItemStockLevelBelow             = 290002
      , ItemSoonExpired                 = 290003

      , IcTrialLicenseExpire            = 290007
      , IcMobileError                   = 290008
      , IcImportComplete                = 290009
      , IcRealLicenseExpire             = 290010
      , ItemLocationStockLevelBelowMinStockLevel  = 290011
      , ReorderItem                     = 290012
      , ItemLocationStockLevelOverMaxStockLevel   = 290013
      , ICPlainText                     = 290014
      ,ItemSiteStockLevelBelowMinStockLevel       = 290015
      ,ItemSiteStockLevelOverMaxStockLevel        = 290016
      ,ItemZoneStockLevelBelowMinStockLevel       = 290017
      ,ItemZoneStockLevelOverMaxStockLevel        = 290018

      , SalesOrderCanFullfill           = 291004

      , PickOrderPastDue                = 293000
      , PickOrderSoonDue                = 293001
      , PickOrderPickedFor              = 293002
      , PickOrderShipped                = 293003

      , POPastDue                       = 294000
      , POSoonDue                       = 294001
      , POPassReceiveDate               = 294002
      , POSoonPassReceiveDate           = 294003
      , POClosedShort                   = 294004

      , IcAuditWindowEnd                = 294005
      , IcAuditWindowBegin              = 294006

      , IcFullSyncImportComplete        = 294008

      // Maintenance Management events for waspasset
      , MaintenanceStatusCreated        = 70000
      , MaintenanceStatusClosed         = 70001
      , MaintenanceStatusCompleted      = 70002
      , MaintenanceSoonDue              = 70003

      // Wasptime events
      // Wasptime License And Import
      , PelmeviaTimeTrialLicenseExpire = 1090001
      , PelmeviaTimeMobileError = 1090002
      , PelmeviaTimeImportComplete = 1090003
      , PelmeviaTimeRealLicenseExpire = 1090004
      , PelmeviaTimePlainText = 1090005
      , PelmeviaTimeFullSyncImportComplete = 1090006

      // Wasptime Employee Actions
      , SiteCreated = 1010001
      , SiteUpdated = 1010002
      , SiteDeleted = 1010003

      , DepartmentCreated = 1010004
      , DepartmentUpdated = 1010005
      , DepartmentDeleted = 1010006

      , EmployeeCreated = 1010007
      , EmployeeUpdated = 1010008
      , EmployeeDeleted = 1010009

      , TimeCardSubmitted = 1010010
      , TimeCardSubmittedManagerId = 1010012

      // Wasptime 1020
      , PunchOutsideGeoFence = 1020001
    }
}
