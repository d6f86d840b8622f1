/*
 * Describes a mobile data filter and views of its results. MobileFilterModel keeps the filter's
 * header fields and, for each criterion, three values: an All flag, a list of selected ids and a
 * total count. MobileFilterDetailsModel adds the id, name and site of one selectable row to those
 * fields. The grid and matching models pair lists of result rows with counts.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
	public class MobileFilterModel
	{
        /// <summary>
        /// Status starts true. Every other field keeps its default, so every Selected list starts
        /// null and every All flag starts false.
        /// </summary>
        public MobileFilterModel()
        {
            Status = true;
        }
        /////////////////////////////////////////////////////////////////
        // MobileFilter
        /////////////////////////////////////////////////////////////////
        public int FilterId { get; set; }
		public string FilterName { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? LastUpdated { get; set; }
		public bool Status { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionSite
        /////////////////////////////////////////////////////////////////
        public bool AssetSitesAll { get; set; }
        /// <summary>
        /// The All flag, the selected id list and the total are separate properties, and nothing
        /// here derives one from another. For example, AssetSitesAll can be true while
        /// SelectedAssetSites holds 2 ids and TotalAssetSites is 10.
        /// </summary>
        public List<int> SelectedAssetSites { get; set; }
        public int TotalAssetSites { get; set; }


        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionLocationCode
        /////////////////////////////////////////////////////////////////
        public bool AssetLocationsAll { get; set; }
        public List<int> SelectedAssetLocations { get; set; }
        public int TotalAssetLocations { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionDepartment
        /////////////////////////////////////////////////////////////////
        public bool AssetDepartmentsAll { get; set; }
        public List<int> SelectedAssetDepartments { get; set; }
        public int TotalAssetDepartments { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionAssetType
        /////////////////////////////////////////////////////////////////
        public bool AssetTypesAll { get; set; }
        public List<int> SelectedAssetTypes { get; set; }
        public int TotalAssetTypes { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionAssetClass
        /////////////////////////////////////////////////////////////////
        public bool AssetCategoriesAll { get; set; }
        public List<int> SelectedAssetCategories { get; set; }
        public int TotalAssetCategories { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionOtherSite
        /////////////////////////////////////////////////////////////////
        public bool SitesAll { get; set; }
        /// <summary>
        /// The groups from here down follow the same flag, list and total pattern as the asset
        /// groups above.
        /// </summary>
        public List<int> SelectedSites { get; set; }
        public int TotalSites { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionOtherLocation
        /////////////////////////////////////////////////////////////////
        public bool LocationsAll { get; set; }
        public List<int> SelectedLocations { get; set; }
        public int TotalLocations { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionOtherCustomer
        /////////////////////////////////////////////////////////////////
        public bool CustomersAll { get; set; }
        public List<int> SelectedCustomers { get; set; }
        public int TotalCustomers { get; set; }
        /// <summary>
        /// Sits in the customer group but is a plain id list, with no All flag or total of its own.
        /// </summary>
        public List<int> MfdDataId { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionOtherEmployee
        /////////////////////////////////////////////////////////////////
        public int MobileFilterCriterionId { get; set; }
        public bool EmployeesAll { get; set; }
        public List<int> SelectedEmployees { get; set; }
        public int TotalEmployees { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionOtherManufacturer
        /////////////////////////////////////////////////////////////////
        public bool ManufacturesAll { get; set; }
        public List<int> SelectedManufactures { get; set; }
        public int TotalManufactures { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionOtherSupplier
        /////////////////////////////////////////////////////////////////
        public bool VendorsAll { get; set; }
        public List<int> SelectedVendors { get; set; }
        public int TotalVendors { get; set; }

        /////////////////////////////////////////////////////////////////
        // MobileFilterCriterionOtherCostCenter - Department
        /////////////////////////////////////////////////////////////////
        public bool DepartmentsAll { get; set; }
        /// <summary>
        /// DepartmentsAll and its list are separate from AssetDepartmentsAll above, and both groups
        /// exist side by side.
        /// </summary>
        public List<int> SelectedDepartments { get; set; }
        public int TotalDepartments { get; set; }

    }

    /// <summary>
    /// Inherits every filter field, and the base constructor still runs, so Status starts true here
    /// as well. SerializableAttribute is not inherited, so this subclass carries no [Serializable]
    /// mark of its own.
    /// </summary>
    public class MobileFilterDetailsModel : MobileFilterModel
    {
        /// <summary>
        /// Id, Name, Description, SiteId and SiteName have the same names and types as the members
        /// of MobileFilterGridListModel, yet the two types are unrelated.
        /// </summary>
        public bool Selected { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public int SiteId { get; set; }
        public string SiteName { get; set; }

    }

    [Serializable]
    public class MobileFilterGridModel
    {
        public int MobileFilterId { get; set; }
        public string FilterName { get; set; }

        /// <summary>
        /// SitesCount, LocationsCount and MatchingAssetsCount are set apart from their lists, so
        /// they can differ from each list's Count. The lists themselves start null.
        /// </summary>
        public List<MobileFilterGridListModel> Sites { get; set; }
        public int SitesCount { get; set; }
        public List<MobileFilterGridListModel> Locations { get; set; }
        public int LocationsCount { get; set; }

        public List<MobileFilterGridListModel> MatchingAssetsLists { get; set; }
        public int MatchingAssetsCount { get; set; }
    }


    [Serializable]
    public class MobileFilterGridListModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
    }

    /// <summary>
    /// Carries the same list and count pair for matching assets as MobileFilterGridModel, without
    /// the filter id, name, sites or locations. It is not marked [Serializable].
    /// </summary>
    public class MobileAssetMatchingModel
    {
        public List<MobileFilterGridListModel> MatchingAssetsLists { get; set; }
        public int MatchingAssetsCount { get; set; }
    }

 
}
