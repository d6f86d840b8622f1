/*
 * Gives each listed model entity type a strongly typed Clone extension method, and declares four
 * plain data classes: a class of nullable statistic counters and a subclass that adds one counter,
 * a parameter holder that builds a storefront cart object from its own store, cart and request
 * values, and an application record with license and tenant collections. Each Clone hands its
 * entity to GetShallowCopy with the argument false and returns the result under the entity's own
 * type. The Clone methods share no state and need no call order. The parameter holder's NewCart
 * reads its properties when it is called, so they must be assigned before it runs, and its three
 * time setters keep stored times in UTC.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects;

using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;


namespace Pelmevia.MobileAsset.Model
{
    #region [EntitiesExtensions.cs]       
    /// <summary>
    /// Entity extension for the entity classes.
    /// This static class defines Clone methods for all the database entities
    /// combining IPOCOControl<IPelmeviaEntity> interface with an EntityExtensions function.
    /// </summary>
    public static class EntitiesExtensions
    {
        #region [Entities]   
        /// <summary>
        /// As an extension method this lets callers write address.Clone() and get a WtAddress back
        /// with no cast. The overload is chosen from the variable's compile-time type, so a value
        /// held as object or as an interface does not reach this method.
        /// </summary>
        public static Pelmevia.MobileAsset.Model.WtAddress Clone(this Pelmevia.MobileAsset.Model.WtAddress entity)
        { 			
            // The false argument passes straight through, and GetShallowCopy alone decides the
            // result, including what happens for a null entity, since nothing here checks or
            // alters the value.
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAddressType Clone(this Pelmevia.MobileAsset.Model.WtAddressType entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAppOption Clone(this Pelmevia.MobileAsset.Model.WtAppOption entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        /// <summary>
        /// Every overload in this region has this same one-line body, and only the parameter and
        /// return types differ. A change to how copies are made therefore belongs in
        /// GetShallowCopy, not in each method here.
        /// </summary>
        public static Pelmevia.MobileAsset.Model.WtAsset Clone(this Pelmevia.MobileAsset.Model.WtAsset entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAssetClass Clone(this Pelmevia.MobileAsset.Model.WtAssetClass entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAssetContract Clone(this Pelmevia.MobileAsset.Model.WtAssetContract entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAssetPurchaseDetail Clone(this Pelmevia.MobileAsset.Model.WtAssetPurchaseDetail entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAssetTransaction Clone(this Pelmevia.MobileAsset.Model.WtAssetTransaction entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAssetTransactionCost Clone(this Pelmevia.MobileAsset.Model.WtAssetTransactionCost entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        /// <summary>
        /// Key types such as WtAssetTransactionCostKey go through exactly the same forwarding as
        /// the other entities, with no special handling of their key values.
        /// </summary>
        public static Pelmevia.MobileAsset.Model.WtAssetTransactionCostKey Clone(this Pelmevia.MobileAsset.Model.WtAssetTransactionCostKey entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAssetTransactionCostQueue Clone(this Pelmevia.MobileAsset.Model.WtAssetTransactionCostQueue entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAssetTransactionLocationKey Clone(this Pelmevia.MobileAsset.Model.WtAssetTransactionLocationKey entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAssetType Clone(this Pelmevia.MobileAsset.Model.WtAssetType entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAttachment Clone(this Pelmevia.MobileAsset.Model.WtAttachment entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAttachmentAssociation Clone(this Pelmevia.MobileAsset.Model.WtAttachmentAssociation entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAuditTrail Clone(this Pelmevia.MobileAsset.Model.WtAuditTrail entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAuditWindow Clone(this Pelmevia.MobileAsset.Model.WtAuditWindow entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAuditWindowFunding Clone(this Pelmevia.MobileAsset.Model.WtAuditWindowFunding entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtAuditWindowSite Clone(this Pelmevia.MobileAsset.Model.WtAuditWindowSite entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        /// <summary>
        /// Methods are listed by type name only to make them easier to find. C# resolves these
        /// overloads by parameter type, so their order has no effect on behavior, and a new one can
        /// go anywhere in the region.
        /// </summary>
        public static Pelmevia.MobileAsset.Model.WtAutoNumber Clone(this Pelmevia.MobileAsset.Model.WtAutoNumber entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtCategory Clone(this Pelmevia.MobileAsset.Model.WtCategory entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtCompanyInfo Clone(this Pelmevia.MobileAsset.Model.WtCompanyInfo entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtCondition Clone(this Pelmevia.MobileAsset.Model.WtCondition entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtContract Clone(this Pelmevia.MobileAsset.Model.WtContract entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtCustomView Clone(this Pelmevia.MobileAsset.Model.WtCustomView entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtCustomViewUser Clone(this Pelmevia.MobileAsset.Model.WtCustomViewUser entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtCustomer Clone(this Pelmevia.MobileAsset.Model.WtCustomer entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDataType Clone(this Pelmevia.MobileAsset.Model.WtDataType entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        /// <summary>
        /// Each signature names its type fully qualified in Pelmevia.MobileAsset.Model. Renaming an
        /// entity class therefore means updating its overload here too, or the build fails.
        /// </summary>
        public static Pelmevia.MobileAsset.Model.WtDCF Clone(this Pelmevia.MobileAsset.Model.WtDCF entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDCFAssetType Clone(this Pelmevia.MobileAsset.Model.WtDCFAssetType entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDCFPickListValue Clone(this Pelmevia.MobileAsset.Model.WtDCFPickListValue entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDCFValue Clone(this Pelmevia.MobileAsset.Model.WtDCFValue entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDepartment Clone(this Pelmevia.MobileAsset.Model.WtDepartment entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDepreciationClass Clone(this Pelmevia.MobileAsset.Model.WtDepreciationClass entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDepreciationMethod Clone(this Pelmevia.MobileAsset.Model.WtDepreciationMethod entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDevice Clone(this Pelmevia.MobileAsset.Model.WtDevice entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDeviceManufacturer Clone(this Pelmevia.MobileAsset.Model.WtDeviceManufacturer entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDeviceModel Clone(this Pelmevia.MobileAsset.Model.WtDeviceModel entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDeviceType Clone(this Pelmevia.MobileAsset.Model.WtDeviceType entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtDisposeReason Clone(this Pelmevia.MobileAsset.Model.WtDisposeReason entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        /// <summary>
        /// An entity type with no overload here gets no Clone from this class. Adding an entity
        /// type to the model means adding one more method of this same shape.
        /// </summary>
        public static Pelmevia.MobileAsset.Model.WtEmployee Clone(this Pelmevia.MobileAsset.Model.WtEmployee entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtForm Clone(this Pelmevia.MobileAsset.Model.WtForm entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtFormFieldMeta Clone(this Pelmevia.MobileAsset.Model.WtFormFieldMeta entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtFormFieldMetaLabel Clone(this Pelmevia.MobileAsset.Model.WtFormFieldMetaLabel entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtFormPrivilege Clone(this Pelmevia.MobileAsset.Model.WtFormPrivilege entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtFormSection Clone(this Pelmevia.MobileAsset.Model.WtFormSection entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtFormTab Clone(this Pelmevia.MobileAsset.Model.WtFormTab entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtFunding Clone(this Pelmevia.MobileAsset.Model.WtFunding entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtFundingAsset Clone(this Pelmevia.MobileAsset.Model.WtFundingAsset entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtFundingAudit Clone(this Pelmevia.MobileAsset.Model.WtFundingAudit entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtFundingSite Clone(this Pelmevia.MobileAsset.Model.WtFundingSite entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtImportExportError Clone(this Pelmevia.MobileAsset.Model.WtImportExportError entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtLabelName Clone(this Pelmevia.MobileAsset.Model.WtLabelName entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtLanguageType Clone(this Pelmevia.MobileAsset.Model.WtLanguageType entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtLocation Clone(this Pelmevia.MobileAsset.Model.WtLocation entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtManufacturer Clone(this Pelmevia.MobileAsset.Model.WtManufacturer entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtMessageString Clone(this Pelmevia.MobileAsset.Model.WtMessageString entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        /// <summary>
        /// The parameter and return types are the same, so chains such as batch.Clone().Clone()
        /// compile, and each step calls GetShallowCopy again on the previous result.
        /// </summary>
        public static Pelmevia.MobileAsset.Model.WtMobileDataXmlBatch Clone(this Pelmevia.MobileAsset.Model.WtMobileDataXmlBatch entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtMobileDataXmlRecord Clone(this Pelmevia.MobileAsset.Model.WtMobileDataXmlRecord entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtMobileFilter Clone(this Pelmevia.MobileAsset.Model.WtMobileFilter entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtMobileFilterDetail Clone(this Pelmevia.MobileAsset.Model.WtMobileFilterDetail entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNewsFeed Clone(this Pelmevia.MobileAsset.Model.WtNewsFeed entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNotAvailReason Clone(this Pelmevia.MobileAsset.Model.WtNotAvailReason entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNote Clone(this Pelmevia.MobileAsset.Model.WtNote entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNotification Clone(this Pelmevia.MobileAsset.Model.WtNotification entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNotificationComponent Clone(this Pelmevia.MobileAsset.Model.WtNotificationComponent entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNotificationComponentLink Clone(this Pelmevia.MobileAsset.Model.WtNotificationComponentLink entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNotificationComponentValue Clone(this Pelmevia.MobileAsset.Model.WtNotificationComponentValue entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNotificationEmail Clone(this Pelmevia.MobileAsset.Model.WtNotificationEmail entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNotificationEvent Clone(this Pelmevia.MobileAsset.Model.WtNotificationEvent entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNotificationEventTemplate Clone(this Pelmevia.MobileAsset.Model.WtNotificationEventTemplate entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtNotificationRole Clone(this Pelmevia.MobileAsset.Model.WtNotificationRole entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtOrganization Clone(this Pelmevia.MobileAsset.Model.WtOrganization entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtPhone Clone(this Pelmevia.MobileAsset.Model.WtPhone entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtPhoneType Clone(this Pelmevia.MobileAsset.Model.WtPhoneType entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtPrivilegeType Clone(this Pelmevia.MobileAsset.Model.WtPrivilegeType entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtRecordStatus Clone(this Pelmevia.MobileAsset.Model.WtRecordStatus entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtReport Clone(this Pelmevia.MobileAsset.Model.WtReport entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtReportCategory Clone(this Pelmevia.MobileAsset.Model.WtReportCategory entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtReportEventParmValue Clone(this Pelmevia.MobileAsset.Model.WtReportEventParmValue entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtReportParm Clone(this Pelmevia.MobileAsset.Model.WtReportParm entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtReportSignature Clone(this Pelmevia.MobileAsset.Model.WtReportSignature entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtRole Clone(this Pelmevia.MobileAsset.Model.WtRole entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtRoleAssetType Clone(this Pelmevia.MobileAsset.Model.WtRoleAssetType entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtRolePrivilege Clone(this Pelmevia.MobileAsset.Model.WtRolePrivilege entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtRoleReport Clone(this Pelmevia.MobileAsset.Model.WtRoleReport entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtRoleSite Clone(this Pelmevia.MobileAsset.Model.WtRoleSite entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtSite Clone(this Pelmevia.MobileAsset.Model.WtSite entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtSupplier Clone(this Pelmevia.MobileAsset.Model.WtSupplier entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtTransactionType Clone(this Pelmevia.MobileAsset.Model.WtTransactionType entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtUser Clone(this Pelmevia.MobileAsset.Model.WtUser entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtUserNewsFeed Clone(this Pelmevia.MobileAsset.Model.WtUserNewsFeed entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtUserOption Clone(this Pelmevia.MobileAsset.Model.WtUserOption entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtUserOptionUser Clone(this Pelmevia.MobileAsset.Model.WtUserOptionUser entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        /// <summary>
        /// The WtV types from here to the end of the region use the same forwarding as the others,
        /// and nothing in this class treats them differently.
        /// </summary>
        public static Pelmevia.MobileAsset.Model.WtVAssetForCheckInList Clone(this Pelmevia.MobileAsset.Model.WtVAssetForCheckInList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVAssetForCheckOutList Clone(this Pelmevia.MobileAsset.Model.WtVAssetForCheckOutList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVAssetInventory Clone(this Pelmevia.MobileAsset.Model.WtVAssetInventory entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVAssetInventoryLocation Clone(this Pelmevia.MobileAsset.Model.WtVAssetInventoryLocation entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVAssetList Clone(this Pelmevia.MobileAsset.Model.WtVAssetList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVAssetListWithPdCost Clone(this Pelmevia.MobileAsset.Model.WtVAssetListWithPdCost entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVCheckInTransaction Clone(this Pelmevia.MobileAsset.Model.WtVCheckInTransaction entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVCheckoutsWithLocationSiteInfo Clone(this Pelmevia.MobileAsset.Model.WtVCheckoutsWithLocationSiteInfo entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVCheckOutTransaction Clone(this Pelmevia.MobileAsset.Model.WtVCheckOutTransaction entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVContractList Clone(this Pelmevia.MobileAsset.Model.WtVContractList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVCustomerList Clone(this Pelmevia.MobileAsset.Model.WtVCustomerList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVDCFCustomFieldsList Clone(this Pelmevia.MobileAsset.Model.WtVDCFCustomFieldsList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVDepreciationCalculation Clone(this Pelmevia.MobileAsset.Model.WtVDepreciationCalculation entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVEmployeeList Clone(this Pelmevia.MobileAsset.Model.WtVEmployeeList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVFixedAssetStatu Clone(this Pelmevia.MobileAsset.Model.WtVFixedAssetStatu entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVFundingAssetSiteList Clone(this Pelmevia.MobileAsset.Model.WtVFundingAssetSiteList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVFundingList Clone(this Pelmevia.MobileAsset.Model.WtVFundingList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVManufacturerList Clone(this Pelmevia.MobileAsset.Model.WtVManufacturerList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVReportList Clone(this Pelmevia.MobileAsset.Model.WtVReportList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        public static Pelmevia.MobileAsset.Model.WtVSupplierList Clone(this Pelmevia.MobileAsset.Model.WtVSupplierList entity)
        { 			
            return entity.GetShallowCopy(false);
        }
        #endregion //[Entities]     


    }
    #endregion [EntitiesExtensions.cs]

    #region [SpStatisticsStoredProcResults.cs]
    /// <summary>
    /// Holds a set of counters, each a nullable int, so a value that was never filled stays null
    /// instead of reading as zero. Callers must check HasValue before doing arithmetic, because C#
    /// lifted operators make, for example, 5 + null evaluate to null rather than 5.
    /// </summary>
    public class SpStatisticsStoredProcResults
    {
        #region Properties
        /// <summary>
        /// All twelve counters start as null when an instance is created, and none is computed from
        /// the others.
        /// </summary>
        public int? ActiveUsers { get; set; }
        public int? ActiveSites { get; set; }
        public int? CustomReports { get; set; }
        public int? CustomFields { get; set; }
        public int? ActiveMultiQuantityAssets { get; set; }
        public int? ActiveNotifications { get; set; }
        public int? ActiveScheduledReports { get; set; }
        public int? ActiveAuditWindows { get; set; }
        public int? ActiveFunds { get; set; }
        public int? ActiveContracts { get; set; }
        public int? ActiveAssets { get; set; }
        public int? ActiveCallouts { get; set; }
        #endregion
    }
    #endregion [SpStatisticsStoredProcResults.cs]

    #region [SpStatisticsStoredProcResults.cs]
    /// <summary>
    /// Extends the base counters with ActiveItems, so an instance works wherever the base type is
    /// expected and exposes thirteen counters in total.
    /// </summary>
    public class SpICStatisticsStoredProcResults : SpStatisticsStoredProcResults
    {
        #region Constructor
        /// <summary>
        /// The explicit base() call does only what default constructor chaining would already do.
        /// No extra setup runs, so every counter, inherited or new, starts as null.
        /// </summary>
        public SpICStatisticsStoredProcResults():base()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// ActiveItems is the only member this subclass adds. Code holding a reference typed as the
        /// base class cannot read it without a cast.
        /// </summary>
        public int? ActiveItems { get; set; }
        #endregion
    }
    #endregion [SpStatisticsStoredProcResults.cs]

    

    #region [WtVApi2cartStoreKeyAssignmentParams.cs]
    /// <summary>
    /// Gathers store, cart, request and response values for one key assignment and builds a cart
    /// object from some of them through NewCart. Its time setters normalize values so that every
    /// stored time shares one Kind.
    /// </summary>
    public class WtVApi2cartStoreKeyAssignmentParams : IPelmeviaEntity
    {
        #region Property Backing Fields Extension

        /// <summary>
        /// These backing fields are written only through the matching setters below. Each therefore
        /// holds either null or a DateTime whose Kind is Utc.
        /// </summary>
        private DateTime? _fldA2cSaRequestUtc;
        private DateTime? _fldA2cSaReponseUtc;
        private DateTime? _fldA2cSaLastUpdatedUtc;
        #endregion                          

        #region Methods

        /// <summary>
        /// Reads five properties at call time, passes them by position to the static NewCart
        /// factory and returns its result unchanged. The order is cart id, calculated API URL,
        /// encoded request data, store key, then API version. All five are strings, so a swapped
        /// pair would still compile, and any property not yet set goes to the factory as null.
        /// Because the method is virtual, a subclass can change how the cart is built.
        /// </summary>
        public virtual ApiDirectToStorefront.Pelmevia.Integration.ApiDirectToStorefrontBaseClassCurl NewCart()
        {
            var dtSfAssignKeyOptions = ApiDirectToStorefront.Pelmevia.Integration.ApiDirectToStorefrontBaseClassCurl.NewCart(A2cSaCartId,
                CalculatedApiUrl_, A2cSaRequestDataEnc, A2cSaStoreKey, ApiVersion_);
            return dtSfAssignKeyOptions;
        }
        #endregion

        #region Properties             

        /// <summary>
        /// NewCart does not send CalculatedCartId_; its cart id argument comes from A2cSaCartId.
        /// </summary>
        public string CalculatedCartId_ { get; set; }

        public int? A2cSaIdent32Id { get; set; }

        /// <summary>
        /// In this version we pass the api version as a parameter, but
        /// in future versions it might be part of the query string
        /// depending on the configuration of the calculated url.
        /// </summary>
        public string ApiVersion_ { get; set; }

        /// <summary>
        /// CalculatedApiUrl_ stores and returns this field as given, with no trimming or checks.
        /// This is the URL value that NewCart passes on.
        /// </summary>
        private string _calculatedApiUrl;
        public string CalculatedApiUrl_
        {
            get { return _calculatedApiUrl; }
            set
            {
                _calculatedApiUrl = value;
            }
        }

        public string PublicVistorUrl_ { get; set; }

        /// <summary>
        /// NewCart reads neither the store URL nor the encoded request URL. From the A2cSa group,
        /// only A2cSaCartId, A2cSaStoreKey and A2cSaRequestDataEnc reach the factory.
        /// </summary>
        public string A2cSaStoreUrl { get; set; }

        public string A2cSaStoreKey { get; set; }

        public string A2cSaCartId { get; set; }

        public string A2cSaRequestUrlEnc { get; set; }

        public string A2cSaRequestDataEnc { get; set; }

        /// <summary>
        /// The response fields from here to A2cSaResultCodeMsg are plain storage. Nothing in this
        /// class fills them, so they stay null until a caller records a response.
        /// </summary>
        public int? A2cSaResponseHttpCode { get; set; }

        public string A2cSaResponseHeaders { get; set; }

        public string A2cSaResponsePayload { get; set; }

        public string A2cSaResultCodeMsg { get; set; }

        /// <summary>
        /// The setter keeps null as null. An Unspecified value is relabelled as Utc without moving
        /// the clock, while a Local value is converted. For example, 10:00 Unspecified is stored as
        /// 10:00 Utc, and 10:00 Local on a machine two hours ahead of UTC is stored as 08:00 Utc. A
        /// value already in Utc passes through ToUniversalTime unchanged.
        /// </summary>
        public DateTime? A2cSaRequestUtc
        {
            get { return _fldA2cSaRequestUtc; }
            set
            {
                _fldA2cSaRequestUtc = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Uses the same normalization as A2cSaRequestUtc. The two times are never compared, so
        /// nothing here requires the response time to come after the request time.
        /// </summary>
        public DateTime? A2cSaReponseUtc
        {
            get { return _fldA2cSaReponseUtc; }
            set
            {
                _fldA2cSaReponseUtc = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Nullable, so a record can carry no updater. Setting it does not touch
        /// A2cSaLastUpdatedUtc, and neither setter updates the other.
        /// </summary>
        public Guid? A2cSaLastUpdatedBy { get; set; }

        /// <summary>
        /// Uses the same UTC rule, so code reading this value can compare it with the other two
        /// times without converting Kinds first.
        /// </summary>
        public DateTime? A2cSaLastUpdatedUtc
        {
            get { return _fldA2cSaLastUpdatedUtc; }
            set
            {
                _fldA2cSaLastUpdatedUtc = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Any Int16 value or null is accepted, because this class enforces no range and gives no
        /// meaning to particular codes.
        /// </summary>
        public Int16? A2cSaPelmeviaRecordStatus { get; set; }

        /// <summary>
        /// BaseUrl_ is stored separately from CalculatedApiUrl_, and nothing here derives one from
        /// the other. NewCart uses only CalculatedApiUrl_.
        /// </summary>
        public String BaseUrl_ { get; set; }

        /// <summary>
        /// Ten free string slots numbered 0 to 9. NewCart reads none of them, and this class gives
        /// them no names or ordering rules.
        /// </summary>
        public String AdditionalDirectParam0_ { get; set; }
        public String AdditionalDirectParam1_ { get; set; }
        public String AdditionalDirectParam2_ { get; set; }
        public String AdditionalDirectParam3_ { get; set; }
        public String AdditionalDirectParam4_ { get; set; }
        public String AdditionalDirectParam5_ { get; set; }
        public String AdditionalDirectParam6_ { get; set; }
        public String AdditionalDirectParam7_ { get; set; }
        public String AdditionalDirectParam8_ { get; set; }
        public String AdditionalDirectParam9_ { get; set; }

        #endregion
    }
    #endregion [WtVApi2cartStoreKeyAssignmentParams.cs]    

    #region [WtApplication.cs]
    /// <summary>
    /// Summary description for WtApplication
    /// </summary>
    public class WtApplication : IDatabaseSingleKeyIdentity
    {
        
        /// <summary>
        /// Creates empty HashSet collections so that Licenses and TenantApplication are never null
        /// on a new instance, which lets callers add items without a null check. Their public
        /// setters can still replace them later, including with null.
        /// </summary>
        public WtApplication()
        {
            this.Licenses = new HashSet<WtLicense>();
            this.TenantApplication = new HashSet<WtTenantApplication>();
        }
        #region Properties       

        /// <summary>
        /// Id is an alias for AppId, so reading or writing either one reaches the same value.
        /// XmlIgnore keeps XmlSerializer from writing Id next to AppId, so serialized output
        /// carries the key once. Virtual lets a subclass change this mapping.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public virtual int Id
        {
            get
            {
                return AppId;
            }
            set
            {
                AppId = value;
            }
        }

        /// <summary>
        /// AppId is the stored value behind Id; for example, setting Id to 3 makes AppId read 3.
        /// </summary>
        public int AppId { get; set; }
        public string AppName { get; set; }
        public string AppCode { get; set; }
        

        /// <summary>
        /// The HashSet created in the constructor is only the starting value. Both properties are
        /// typed as ICollection, so any collection implementation can be assigned.
        /// </summary>
        public virtual ICollection<WtLicense> Licenses { get; set; }
        public virtual ICollection<WtTenantApplication> TenantApplication { get; set; }
        #endregion

        #region Members
        /// <summary>
        /// A single shared instance held in a public static field that is not readonly. Any code
        /// can change its properties or replace the instance, and every reader then sees that
        /// change. Its object initializer runs after the constructor, so this instance also starts
        /// with empty Licenses and TenantApplication sets.
        /// </summary>
        public static WtApplication GlobalDefault = new WtApplication()
        {
            AppId = 1, 
            AppName = "MobileAsset", 
            AppCode = "MA"
        };
        #endregion
    }
    #endregion [WtApplication.cs]
}
