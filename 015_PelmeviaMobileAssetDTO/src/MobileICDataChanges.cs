/*
 * Bundles the inventory reference data sent to a mobile client in one object: categories,
 * customers, employees, locations, items with their pictures, BOMs, suppliers and tracking types,
 * roles and privileges, units of measure and parameters. Each set is its own public list field,
 * with two scalar fields beside them. A new instance starts with every list empty rather than
 * null, so a builder can add rows to any of them at once and a reader can iterate without null
 * checks, as long as no caller assigns null to a field.
 */
using System.Collections.Generic;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
  [MobileApi]
  public class MobileICDataChanges
    {       
        /// <summary>
        /// Gives each of the 21 list fields its own empty list; the fields are public and writable,
        /// so a caller can still replace any of them, including with null.
        /// </summary>
        public MobileICDataChanges()
        {
            this.Categories = new List<MobileCategoryModel>();
            this.Customers = new List<MobileCustomersModel>();
            this.Employees = new List<MobileEmployeeModel>();
            this.Locations = new List<MobileLocationModel>();
            this.Manufacturers = new List<MobileManufacturerModel>();
            this.Sites = new List<MobileSiteModel>();
            this.Suppliers = new List<MobileSupplierModel>();
            this.Items = new List<MobileItemModel>(); 
            this.ItemPictures = new List<MobileItemPictureModel>();
            this.ItemBOMs = new List<MobileItemBomModel>();
            this.ItemPrimaryLocations = new List<MobileItemPrimaryLocationModel>();
            this.ItemSuppliers = new List<MobileItemSupplierModel>();
            this.ItemTrackbyType = new List<MobileItemTrackbyTypeModel>();
            this.AdjustReasons = new List<MobileAdjustReasonModel>();
            this.Roles = new List<MobileRolesModel>();
            this.RolePrivileges = new List<MobileRolePrivilegeModel>();
            this.RoleSites = new List<MobileRoleSitesModel>();
            this.Uoms = new List<MobileUomModel>();
            this.UomConversions = new List<MobileUomConversionModel>();
            this.Parms = new List<MobileParmICModel>();
            this.LPNValues = new List<MobileLPNTrackbyValueModel>();
        }

        /// <summary>
        /// DownloadAllData starts false and CurrentRowVersion starts 0 unless a caller assigns
        /// them; the constructor does not touch either.
        /// </summary>
        public bool DownloadAllData;
        public long CurrentRowVersion;
        public List<MobileCategoryModel> Categories;
        public List<MobileCustomersModel> Customers;
        public List<MobileEmployeeModel> Employees;
        public List<MobileLocationModel> Locations;
        public List<MobileManufacturerModel> Manufacturers;
        public List<MobileSupplierModel> Suppliers;
        public List<MobileSiteModel> Sites;
        public List<MobileItemModel> Items;
        public List<MobileItemPictureModel> ItemPictures;
        public List<MobileItemBomModel> ItemBOMs;
        public List<MobileItemPrimaryLocationModel> ItemPrimaryLocations;
        public List<MobileItemSupplierModel> ItemSuppliers;
        public List<MobileItemTrackbyTypeModel> ItemTrackbyType;
        public List<MobileAdjustReasonModel> AdjustReasons;      
        public List<MobileRolesModel> Roles;
        public List<MobileRolePrivilegeModel> RolePrivileges;
        public List<MobileRoleSitesModel> RoleSites;
        public List<MobileUomModel> Uoms;
        public List<MobileUomConversionModel> UomConversions;
        public List<MobileParmICModel> Parms;
        public List<MobileLPNTrackbyValueModel> LPNValues;
    }
}
