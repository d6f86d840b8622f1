namespace Pelmevia.Common.Class
{
    public enum WtTransType
    {
        /// <summary>
        /// 0 is the default value, so an unset transaction kind reads as None.
        /// </summary>
        None = 0,

        // Transaction References for Asset Management / ERP

        // Receive...
        Add = 100,                // Add Asset/Item (with Site-only locator)
        AutoBuild = 101,          // Auto Build inventoried items by threshold (Master Item setting) (used to be Order = 100)
        CreateFixed = 105,        // Create Fixed Asset
        CreateInventoried = 106,  // Create Inventoried Asset

        /// <summary>
        ///     // Receive - assets/items include: 
        ///        Assets - CustomerName, DepartmentName in the TransHistory table 
        ///        Invs:
        ///             - If order coming from a sales order then co-mingling of products (Reference code is Sales Order ID)
        ///             - If created from a transfer (TransOutID in the TransHistory table have a value) then co-mingling of products (Reference code is TrasnOutID)
        ///             - If created from a Purchase Order Ship and Receive, then ref code is PurchaseOrderID
        /// </summary>
        Receive = 110,

        // Recover - assets include:
        //    Assets - LicensePlateNumber, SerialNumber, ContainerNumber, DateCode in the TransHistory table 
        Recover = 120,

        // Dispose - assets includes:
        //    Assets - LicensePlateNumber, SerialNumber in the TransHistory table 
        //    Invs - if we are reversing a pick then this is a code 150 and keep the site/location the same (ref code is pick order id)
        //    Invs - else if we are Remving an Inventories item then this is a code 150 and keep the site/empty the Location (ref code is PickOrderId
        //    Invs - else if we are Remving an Inventories item then this is a code 150 and keep the site/empty the Location (ref code is PurchAltID/PurchaseOrderId
        Dispose = 150,

        // Remove - inventoried items only include:
        //    Invs - if we are reversing a pick then this is a code 150 and keep the site/location the same (ref code is pick order id)
        //    Invs - else if we are Remving an Inventories item then this is a code 150 and keep the site/empty the Location (ref code is PickOrderId
        //    Invs - else if we are Remving an Inventories item then this is a code 150 and keep the site/empty the Location (ref code is PurchAltID/PurchaseOrderId
        Remove = 160,

        // Pick - inventoried items only include:
        //    Invs - a pick of item resulting in it being moved to nowhere (not sold or scrapped) of item must be stored so it can be put away again aka ASRS
        //        lpn info either the source or target
        //    SalesOrderId - sales order
        //    PickOrderId - if the order was a pick order then the pickorderid order number of the associated data(could be a sales order or a work order)
        //    SubPickOrderId - if the order is the sub order (Ex.  user picks out new breaker on work order 100 to replace old breaker then the primary order is 100
        //        and the sub order is this order id.
        //    LicensePlateNumber - License Plate Number. This is an external identifier that must be scanned.  This usually has no context to the user.
        //    Tracking Number - This is an external identifier that can be scanned and CG3 does not know what all the digits of the tracking represent.  
        //        If CG3 gets a different data format and this data format was impossible to parse then process as a tracking number.
        //    ContainerNumber - This is a container number that CG3 user can use to fit 4 products in a box. 
        //    SerialNumber - individual external serial number marked by external vendor.  Can be a batch as well.  In this case the Quantity will be > 1
        //    LotNumber - external factor marked on batches made the vendor.  This is a batch of items.  In this case the Quantity will be > 1
        //    WorkOrderID - The preventative work order associated with this pick. ID not the PL number
        //    TicketNumber - USER MANAGED NUMBER - this is a user identifier not related to the robot or item
        //    DateCode - Execution date included in TransHistory list.   (not all items have a date code per master item) 
        Pick = 163,

        // UnPick - assets/items include: 
        //    Assets - CheckInEmployeeID
        //    Invs - Reverse of quick pick (need to pass PickOrderID/LineID)
        UnPick = 164,

        // QuickPick or Pick and Ship - assets/items include: 
        //    Invs - Remove inventoried items to user (need to pass PickOrderID/LineID -ish) so reversal is possible.
        RemoveKit = 165,

        // QuickPick or Pick and Ship - assets/items include: 
        //    Assets - CustomerName + CustomerID in TransHistory table + CheckOutEmployeeId
        //    Invs - Remove inventoried items to user (need to pass PickOrderID/LineID -ish) so reversal is possible.
        QuickPick = 160,

        // Ship - assets/items include:
        //    Assets - CustomerName + CustomerID in TransHistory table 
        //    Invs - if the user marked to ship a remove inventory order then ship out inventory item for customer use (implies release old product)
        Ship = 170,

        // Purchase order "buy" of 3rd party item like a consumable office supply
        Purchase = 180,

        // MoveIn - assets/items include:
        //    Assets - DepartmentName
        //    Invs - record in Inv log to move into inventory of location and site.
        MoveIn = 200,

        // MoveOut - assets/items include:
        //    Assets - DepartmentName
        //    Invs - record in Inv log to move out of inventory of location and site.
        MoveOut = 250,
        // The magic numbers below are for CheckBack and CheckOut 
        // These are specifically used by PelmeviaWeb Client and can be set to 
        // Previously they were 5 - 8 and may need to be updated again

        /// <summary>
        ///     CheckIn - assets includes:
        ///     Assets - CustomerName + CustomerID in TransHistory table OR
        ///     Assets - DepartmentName in the TransHistory table OR
        ///     Assets - AssetTypeName in the TransHistory table
        /// </summary>
        CheckInBaseValue = 300, // the base check in value that all other values are additions upon.
        /// <summary>
        /// Each check-in kind is CheckInBaseValue plus 1 to 3, so Customer is 300 + 1.
        /// </summary>
        CheckInCustomer = 301,
        CheckInEmployee = 302,
        CheckInSupplier = 303,

        // CheckOut - assets includes:
        //    Assets - CustomerName + CustomerID in TransHistory table OR
        //    Assets - CustomerName + CustomerID in TransHistory table - CheckOutEmployeeID OR
        //    Assets - AssetTypeName in the TransHistory table
        CheckOutBaseValue = 350,
        /// <summary>
        /// Each check-out kind is CheckOutBaseValue plus 1 to 3, so Supplier is 350 + 3.
        /// </summary>
        CheckOutCustomer = 351,
        CheckOutEmployee = 352,
        CheckOutSupplier = 353,

        // AdjustIn - user changes count of inventory item up (hard set) - for automatic you need uniqueid to retreieve all the
        // data on how this occurred (ie PreferencesID/ItemTypeID) 
        //   ref code is the associated inventory or asset value
        AdjustIn = 400,

        // AdjustOut - user changes count of inventory item down (hard set) - for automatic you need uniqueid to retreieve all the
        // data on how this occurred (ie PreferencesID/ItemTypeID)
        //   ref code is the associated inventory or asset value
        AdjustOut = 450,
        /// <summary>
        /// This sits just above AdjustOut 450 and is an absolute count, not an increment or
        /// decrement.
        /// </summary>
        AdjustAbsolute = 455, // the user defined the actual amount rather than add or subtract

        // AuditIn - we are taking in additional inventory items to eliminate variance (store new difference quantity)
        // ie. we found a count to be 15 but in actuality it was 12, we got 3 more today to get us to 15. We count what we have now
        // and put them away.

        //      Barcode scan located
        //          user set quantity
        //              check running values of the session - if they do not match, pop up a screen to see if there were any errant scans
        //              item not scanned and check count
        AuditIn = 500,

        // used to fix satisfy the variance
        // we Identify the number of inventories we have in the buckets per location.
        //      calculate running variance -- we have too much or not enough

        // AuditCount - It is assumed the user has given a count for this as it was moved into the audited location
        //                it is a reconciliation of the audit with respect to the other locations.
        AuditReconcile = 550,

        // External request to log a funding audit, used by reporting services
        FundingAudit = 551,

        // AuditStart - we are counting items ie. Counting the locations and validating whether BarCode == LocationCode usually
        //          The reason to formalize an Audit as we need to know the risk of a miscount and what 
        //          it means to "bag" it if they have made a count 
        //          withouth a barcode. - count over multiple sessions - goal to lower the count to zero
        //          It is assumes the user does a count for this one as it is scanned out. -- we are taking out an item so the count will be lower.
        [System.Obsolete("Never gonna happen", true)]
        AuditStart = 560,
        /// <summary>
        /// AuditCount has its own value, 570, and is not the obsolete AuditStart 560.
        /// </summary>
        AuditCount = 570,

        // Maintenance - assets includes:
        //    Assets - CheckInEmployeeID (performed), WorkOrderID
        [System.Obsolete("For future consideration", true)]
        Maintenance = 600,

        // ConvertTo - assets includes:
        //    Assets - DepartmentName
        //    AssetsToAssets - ConvertFrom ID 
        ConvertTo = 700,

        // ConvertFrom - assets includes:
        //    Assets - DepartmentName
        //    AssetsToAssets - ConvertTo ID 
        ConvertFrom = 750,

        // TrackFrom -> this is assocating the tracked asset to a trackto entry. The primary Assets is where the trans history is recorded.
        TrackFrom = 751,
        /// <summary>
        /// TrackTo is 701 but is declared after TrackFrom 751, so declaration order does not follow
        /// numeric order here.
        /// </summary>
        TrackTo = 701,

        /// <summary>
        /// Update and Delete fall between 751 and 999. Any new code placed here must not take a
        /// value already in use.
        /// </summary>
        Update = 760,
        Delete = 770,
        // If you add anything below this line be sure to re-assign values for CBAlert (Due/Overdue) and to fix where magic numbers
        // BEFORE CheckIn (300) and those AFTER check out (360)

        EditAsset = 999,

        // Custom User Modify 
        // User is allowed to comment on anything he wants to be charged for
        TransHistoryUserModify = 10000,

        // Custom User Check Out Extended - Extended when checked in
        // User was allowed to check out longer
        ExtendDueDate = 10001,

        // Custom Automatically Generated Modification
        // the plan is to create records to show everything that was auto-adjusted, such as a condition def score that change due to suggested inspection suggestion
        // or rounding time adjustment on punchcards.
        TransHistoryAutoSystemModify = 10010,

        /// <summary>
        /// Together with 10010 and 10013 to 10018, this belongs to the history-modification range
        /// that starts at 10000.
        /// </summary>
        TransHistAutoRelocate = 10012,

        // Old record is flagged obsolete - record created for the new entry to move it back
        TransHistAutoRelocateRedo = 10013,

        /// <summary>
        ///     Track by Audit Dummy Count: This is used to identify new assets that are missing from
        ///     the entire company.  The asset is given the 10014 if supplied by asset tag.                    
        /// </summary>
        TransHistTrackbyDummyAuditCount = 10014,

        // User has requested a data reset - record the item reset as an object
        TransHistUserDataReset = 10015,

        // User has requested a data reset - record the item reset as an object
        [System.Obsolete("Transaction code 10016: not for programatic use", true)]
        TransHistSystemDataReset = 10016,

        /// <summary>
        ///     User is permitted to comment on anything he wants us to charge for     
        /// </summary>
        TransHistUserComment = 10017,

        /// <summary>
        ///     System-generated comment for bill or charges
        /// </summary>
        [System.Obsolete("Transaction code 10018: not for programatic use", true)]
        TransHistSystemComment = 10018,

        /// <summary>
        ///     This is an exception case.  We have created a scenario where we allow a cached page to update values
        ///     that can be later be changed.
        /// </summary>
        TransSetupNewPurchaseOrderScreen = 2000000000
        ,
        /// <summary>
        /// Check-in and check-out by the responsible party (guardian): C customer, E employee,
        /// V vendor (supplier); the same codes as CheckInCustomer..CheckOutSupplier.
        /// </summary>
        CheckInGuardianC = CheckInCustomer,
        CheckInGuardianE = CheckInEmployee,
        CheckInGuardianV = CheckInSupplier,
        CheckOutGuardianC = CheckOutCustomer,
        CheckOutGuardianE = CheckOutEmployee,
        CheckOutGuardianV = CheckOutSupplier
    }
}
