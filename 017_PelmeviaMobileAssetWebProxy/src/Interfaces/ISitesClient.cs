#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces {
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Pelmevia.Common.Class;
    using Pelmevia.MobileAsset.DTO;


    /// <summary>
    /// Client contract for the site endpoints. Each operation comes in four forms that must stay in
    /// step: an async generic form ending in AsyncAs, a blocking generic form ending in As, an
    /// async form returning the base DTO, and a blocking form returning the base DTO.
    /// </summary>
    public interface ISitesClient : IClientBase, System.IDisposable {

        /// <param name="listSites">List of sites with their name and category information.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> CreateAsyncAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteModelInfo> listSites) where TT : Pelmevia.MobileAsset.DTO.Results;
        
        /// <param name="listSites">List of sites with their name and category information.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> CreateAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteModelInfo> listSites) where TT : Pelmevia.MobileAsset.DTO.Results;

        /// <param name="listSites">List of sites with their name and category information.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Results>> CreateAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteModelInfo> listSites);
        
        /// <param name="listSites">List of sites with their name and category information.</param>
        Pelmevia.Common.Class.PelmeviaResult<Results> Create(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteModelInfo> listSites);
       
        /// <summary>
        /// Modifies the site information (accepts list of sites to update).
        /// </summary>
        /// <param name="listSites">List of site to be updated.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> UpdateAsyncAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteModelInfo> listSites) where TT : Pelmevia.MobileAsset.DTO.Results;
       
        /// <summary>
        /// Modifies the site information (accepts list of sites to update).
        /// </summary>
        /// <param name="listSites">List of site to be updated.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> UpdateAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteModelInfo> listSites) where TT : Pelmevia.MobileAsset.DTO.Results;

        /// <summary>
        /// Modifies the site information (accepts list of sites to update).
        /// </summary>
        /// <param name="listSites">List of site to be updated.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Results>> UpdateAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteModelInfo> listSites);
        
        /// <summary>
        /// Modifies the site information (accepts list of sites to update).
        /// </summary>
        /// <param name="listSites">List of site to be updated.</param>
        Pelmevia.Common.Class.PelmeviaResult<Results> Update(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteModelInfo> listSites);
        
        /// <summary>
        /// Get the site based on provided information (accepts only site name in the current version)
        /// </summary>
        /// <param name="val">Search model to get site based on search paramaters.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetExactSiteApiAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass val) where TT : Pelmevia.MobileAsset.DTO.SiteModelSimple;
        
        /// <summary>
        /// Get the site based on provided information (accepts only site name in the current version)
        /// </summary>
        /// <param name="val">Search model to get site based on search paramaters.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> GetExactSiteApiAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass val) where TT : Pelmevia.MobileAsset.DTO.SiteModelSimple;

        /// <summary>
        /// Get the site based on provided information (accepts only site name in the current version)
        /// </summary>
        /// <param name="val">Search model to get site based on search paramaters.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<SiteModelSimple>> GetExactSiteApiAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringClass val);
        
        /// <summary>
        /// Get the site based on provided information (accepts only site name in the current version)
        /// </summary>
        /// <param name="val">Search model to get site based on search paramaters.</param>
        Pelmevia.Common.Class.PelmeviaResult<SiteModelSimple> GetExactSiteApi(Pelmevia.MobileAsset.DTO.IC.SearchStringClass val);
        
        /// <summary>
        /// Get the site based on provided information (accepts site name or site number in the current version)
        /// </summary>
        /// <param name="val">Search model to get site based on search paramaters.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetExactSiteApiv2AsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass val) where TT : Pelmevia.MobileAsset.DTO.SiteModelSimplev2;
        
        /// <summary>
        /// Get the site based on provided information (accepts site name or site number in the current version)
        /// </summary>
        /// <param name="val">Search model to get site based on search paramaters.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> GetExactSiteApiv2As<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass val) where TT : Pelmevia.MobileAsset.DTO.SiteModelSimplev2;

        /// <summary>
        /// Get the site based on provided information (accepts site name or site number in the current version)
        /// </summary>
        /// <param name="val">Search model to get site based on search paramaters.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<SiteModelSimplev2>> GetExactSiteApiv2Async(Pelmevia.MobileAsset.DTO.IC.SearchStringClass val);
        
        /// <summary>
        /// Get the site based on provided information (accepts site name or site number in the current version)
        /// </summary>
        /// <param name="val">Search model to get site based on search paramaters.</param>
        Pelmevia.Common.Class.PelmeviaResult<SiteModelSimplev2> GetExactSiteApiv2(Pelmevia.MobileAsset.DTO.IC.SearchStringClass val);
        
        /// <summary>
        /// Gets site information of sites with site containing a sub string.
        /// </summary>
        /// <param name="listSiteNames">List of site partial names to fetch all sites containing strings fples by comma.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.PelmeviaResult<TT>>>> GetSitesByNameAsyncAs<TT>(System.Collections.Generic.List<string> listSiteNames) where TT : Pelmevia.MobileAsset.DTO.SiteModelInfo;
        
        /// <summary>
        /// Gets site information of sites with site containing a sub string.
        /// </summary>
        /// <param name="listSiteNames">List of site partial names to fetch all sites containing strings fples by comma.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.PelmeviaResult<TT>>> GetSitesByNameAs<TT>(System.Collections.Generic.List<string> listSiteNames) where TT : Pelmevia.MobileAsset.DTO.SiteModelInfo;

        /// <summary>
        /// Gets site information of sites with site containing a sub string.
        /// </summary>
        /// <param name="listSiteNames">List of site partial names to fetch all sites containing strings fples by comma.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.PelmeviaResult<SiteModelInfo>>>> GetSitesByNameAsync(System.Collections.Generic.List<string> listSiteNames);
        
        /// <summary>
        /// Gets site information of sites with site containing a sub string.
        /// </summary>
        /// <param name="listSiteNames">List of site partial names to fetch all sites containing strings fples by comma.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.PelmeviaResult<SiteModelInfo>>> GetSitesByName(System.Collections.Generic.List<string> listSiteNames);

        /// <summary>
        /// Search Site by string.
        /// </summary>
        /// <param name="param">List of parameters like skip num, take number, sort , filter, sites to included and excluded.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> SiteModelInfoSearchAsyncAs<TT>(Pelmevia.MobileAsset.DTO.SiteContainsSearchParameters param) where TT : Pelmevia.MobileAsset.DTO.SiteModelInfo;
        
        /// <summary>
        /// Search Site by string.
        /// </summary>
        /// <param name="param">List of parameters like skip num, take number, sort , filter, sites to included and excluded.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> SiteModelInfoSearchAs<TT>(Pelmevia.MobileAsset.DTO.SiteContainsSearchParameters param) where TT : Pelmevia.MobileAsset.DTO.SiteModelInfo;

        /// <summary>
        /// Search Site by string.
        /// </summary>
        /// <param name="param">List of parameters like skip num, take number, sort , filter, sites to included and excluded.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteModelInfo>>> SiteModelInfoSearchAsync(Pelmevia.MobileAsset.DTO.SiteContainsSearchParameters param);
        
        /// <summary>
        /// Search Site by string.
        /// </summary>
        /// <param name="param">List of parameters like skip num, take number, sort , filter, sites to included and excluded.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteModelInfo>> SiteModelInfoSearch(Pelmevia.MobileAsset.DTO.SiteContainsSearchParameters param);

        /// <summary>
        /// Search Sites basesArticle on Input Type Parameters.
        /// </summary>
        /// <param name="model">List of parameters like skip num, take number, sort , filter and date range.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> SiteModelInfoAdvancedSearchAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model) where TT : Pelmevia.MobileAsset.DTO.SiteModelInfo;
        
        /// <summary>
        /// Search Sites basesArticle on Input Type Parameters.
        /// </summary>
        /// <param name="model">List of parameters like skip num, take number, sort , filter and date range.</param>
        Pelmevia.Common.Class.PelmeviaResult<List<TT>> SiteModelInfoAdvancedSearchAs<TT>(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model) where TT : Pelmevia.MobileAsset.DTO.SiteModelInfo;

        /// <summary>
        /// Search Sites basesArticle on Input Type Parameters.
        /// </summary>
        /// <param name="model">List of parameters like skip num, take number, sort , filter and date range.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<SiteModelInfo>>> SiteModelInfoAdvancedSearchAsync(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model);
        
        /// <summary>
        /// Search Sites basesArticle on Input Type Parameters.
        /// </summary>
        /// <param name="model">List of parameters like skip num, take number, sort , filter and date range.</param>
        Pelmevia.Common.Class.PelmeviaResult<List<SiteModelInfo>> SiteModelInfoAdvancedSearch(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model);

        /// <summary>
        /// Deletes the site information.
        /// </summary>
        /// <param name="listSiteNames">List of object to be deleted.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> DeleteSitesByNameAsyncAs<TT>(System.Collections.Generic.List<string> listSiteNames) where TT : Pelmevia.MobileAsset.DTO.Results;
        
        /// <summary>
        /// Deletes the site information.
        /// </summary>
        /// <param name="listSiteNames">List of object to be deleted.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> DeleteSitesByNameAs<TT>(System.Collections.Generic.List<string> listSiteNames) where TT : Pelmevia.MobileAsset.DTO.Results;
        
        /// <summary>
        /// Deletes the site information.
        /// </summary>
        /// <param name="listSiteNames">List of object to be deleted.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Results>> DeleteSitesByNameAsync(System.Collections.Generic.List<string> listSiteNames);
        
        /// <summary>
        /// Deletes the site information.
        /// </summary>
        /// <param name="listSiteNames">List of object to be deleted.</param>
        Pelmevia.Common.Class.PelmeviaResult<Results> DeleteSitesByName(System.Collections.Generic.List<string> listSiteNames);

        /// <summary>
        /// Deletes the site information.
        /// </summary>
        /// <param name="listSiteNames">List of object to be deleted.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> DeleteSitesByNumberAsyncAs<TT>(System.Collections.Generic.List<string> listSiteNames) where TT : Pelmevia.MobileAsset.DTO.Results;
        
        /// <summary>
        /// Deletes the site information.
        /// </summary>
        /// <param name="listSiteNames">List of object to be deleted.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> DeleteSitesByNumberAs<TT>(System.Collections.Generic.List<string> listSiteNames) where TT : Pelmevia.MobileAsset.DTO.Results;
        
        /// <summary>
        /// Deletes the site information.
        /// </summary>
        /// <param name="listSiteNames">List of object to be deleted.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Results>> DeleteSitesByNumberAsync(System.Collections.Generic.List<string> listSiteNames);
        
        /// <summary>
        /// Deletes the site information.
        /// </summary>
        /// <param name="listSiteNames">List of object to be deleted.</param>
        Pelmevia.Common.Class.PelmeviaResult<Results> DeleteSitesByNumber(System.Collections.Generic.List<string> listSiteNames);
        
        /// <summary>
        /// Adds allowed categories to sites provided in the list, 
        /// note that if input dictionary has empty list for a site, allowed categories for that site will be cleared.
        /// </summary>
        /// <param name="listSiteCategories">The dictionary with key as site name and value as allowed category list for that site.</param>
        /// <returns>Promise of Results.</returns>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> AddAllowedCategoriesToSitesAsyncAs<TT>(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> listSiteCategories) where TT : Pelmevia.MobileAsset.DTO.Results;
        
        /// <summary>
        /// Adds allowed categories to sites provided in the list, 
        /// note that if input dictionary has empty list for a site, allowed categories for that site will be cleared.
        /// </summary>
        /// <param name="listSiteCategories">The dictionary with key as site name and value as allowed category list for that site.</param>
        /// <returns>Promise of Results.</returns>
        Pelmevia.Common.Class.PelmeviaResult<TT> AddAllowedCategoriesToSitesAs<TT>(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> listSiteCategories) where TT : Pelmevia.MobileAsset.DTO.Results;

        /// <summary>
        /// Adds allowed categories to sites provided in the list, 
        /// note that if input dictionary has empty list for a site, allowed categories for that site will be cleared.
        /// </summary>
        /// <param name="listSiteCategories">The dictionary with key as site name and value as allowed category list for that site.</param>
        /// <returns>Promise of Results.</returns>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Results>> AddAllowedCategoriesToSitesAsync(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> listSiteCategories);
        
        /// <summary>
        /// Adds allowed categories to sites provided in the list, 
        /// note that if input dictionary has empty list for a site, allowed categories for that site will be cleared.
        /// </summary>
        /// <param name="listSiteCategories">The dictionary with key as site name and value as allowed category list for that site.</param>
        /// <returns>Promise of Results.</returns>
        Pelmevia.Common.Class.PelmeviaResult<Results> AddAllowedCategoriesToSites(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> listSiteCategories);

        /// <summary>
        /// Removes allowed categories to sites provided in the list, 
        /// Input dictionary site name is key and value is allowed categories which needs to be removed from allowed categories of site.
        /// </summary>
        /// <param name="listSiteCategories">The dictionary with key as site name and value as allowed category list for that site.</param>
        /// <returns>Promise of Results.</returns>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> RemoveAllowedCategoriesFromSitesAsyncAs<TT>(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> listSiteCategories) where TT : Pelmevia.MobileAsset.DTO.Results;
        
        /// <summary>
        /// Removes allowed categories to sites provided in the list, 
        /// Input dictionary site name is key and value is allowed categories which needs to be removed from allowed categories of site.
        /// </summary>
        /// <param name="listSiteCategories">The dictionary with key as site name and value as allowed category list for that site.</param>
        /// <returns>Promise of Results.</returns>
        Pelmevia.Common.Class.PelmeviaResult<TT> RemoveAllowedCategoriesFromSitesAs<TT>(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> listSiteCategories) where TT : Pelmevia.MobileAsset.DTO.Results;

        /// <summary>
        /// Removes allowed categories to sites provided in the list, 
        /// Input dictionary site name is key and value is allowed categories which needs to be removed from allowed categories of site.
        /// </summary>
        /// <param name="listSiteCategories">The dictionary with key as site name and value as allowed category list for that site.</param>
        /// <returns>Promise of Results.</returns>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Results>> RemoveAllowedCategoriesFromSitesAsync(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> listSiteCategories);
        
        /// <summary>
        /// Removes allowed categories to sites provided in the list, 
        /// Input dictionary site name is key and value is allowed categories which needs to be removed from allowed categories of site.
        /// </summary>
        /// <param name="listSiteCategories">The dictionary with key as site name and value as allowed category list for that site.</param>
        /// <returns>Promise of Results.</returns>
        Pelmevia.Common.Class.PelmeviaResult<Results> RemoveAllowedCategoriesFromSites(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> listSiteCategories);

        /// <summary>
        /// This api is used to get site for mobile client
        /// </summary>
        Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetSiteMobileAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.SiteListModel;
         
        /// <summary>
        /// This api is used to get site for mobile client
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetSiteMobileAs<TT>() where TT : Pelmevia.MobileAsset.DTO.SiteListModel;

        /// <summary>
        /// This api is used to get site for mobile client
        /// </summary>
        Task<Pelmevia.Common.Class.PelmeviaResult<List<SiteListModel>>> GetSiteMobileAsync();
         
        /// <summary>
        /// This api is used to get site for mobile client
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<List<SiteListModel>> GetSiteMobile();
        
        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        /// <param name="bAllSites">bAllSites will be true to get all sites in sorted Orders that's GEOFENCE SITE -> ACCESSIBLE SITE -> OTHER SITE .</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetSiteAsyncAs<TT>(bool bAllSites) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;
        
        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        /// <param name="bAllSites">bAllSites will be true to get all sites in sorted Orders that's GEOFENCE SITE -> ACCESSIBLE SITE -> OTHER SITE .</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetSiteAs<TT>(bool bAllSites) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;

        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        /// <param name="bAllSites">bAllSites will be true to get all sites in sorted Orders that's GEOFENCE SITE -> ACCESSIBLE SITE -> OTHER SITE .</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteListModel>>> GetSiteAsync(bool bAllSites);
        
        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        /// <param name="bAllSites">bAllSites will be true to get all sites in sorted Orders that's GEOFENCE SITE -> ACCESSIBLE SITE -> OTHER SITE .</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteListModel>> GetSite(bool bAllSites);

        /// <summary>
        /// API to returns list of all sites matching String
        /// </summary>
        /// <param name="val">String to match site name or site number or description that start with.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetSiteAsyncAs<TT>(string val, bool bAllSites) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;
        
        /// <summary>
        /// API to returns list of all sites matching String
        /// </summary>
        /// <param name="val">String to match site name or site number or description that start with.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetSiteAs<TT>(string val, bool bAllSites) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;

        /// <summary>
        /// API to returns list of all sites matching String
        /// </summary>
        /// <param name="val">String to match site name or site number or description that start with.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteListModel>>> GetSiteAsync(string val, bool bAllSites);
        
        /// <summary>
        /// API to returns list of all sites matching String
        /// </summary>
        /// <param name="val">String to match site name or site number or description that start with.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteListModel>> GetSite(string val, bool bAllSites);
        
        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        /// <param name="val">Search model to get exact geofence site based on search paramaters.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetGeofenceSitesAsyncAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;
        
        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        /// <param name="val">Search model to get exact geofence site based on search paramaters.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetGeofenceSitesAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;

        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        /// <param name="val">Search model to get exact geofence site based on search paramaters.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteListModel>>> GetGeofenceSitesAsync(string val);
        
        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        /// <param name="val">Search model to get exact geofence site based on search paramaters.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteListModel>> GetGeofenceSites(string val);

        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetGeofenceSitesAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.SiteListModel;
        
        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetGeofenceSitesAs<TT>() where TT : Pelmevia.MobileAsset.DTO.SiteListModel;

        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteListModel>>> GetGeofenceSitesAsync();
        
        /// <summary>
        /// API to returns list of all sites to which current user has geofence access
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteListModel>> GetGeofenceSites();
        
        /// <summary>
        /// Gets Working Site
        /// </summary>
        /// <param name="search">Search model to get working sites.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetWorkingSiteAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel search) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;
        
        /// <summary>
        /// Gets Working Site
        /// </summary>
        /// <param name="search">Search model to get working sites.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetWorkingSiteAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel search) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;

        /// <summary>
        /// Gets Working Site
        /// </summary>
        /// <param name="search">Search model to get working sites.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteListModel>>> GetWorkingSiteAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel search);
        
        /// <summary>
        /// Gets Working Site
        /// </summary>
        /// <param name="search">Search model to get working sites.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteListModel>> GetWorkingSite(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel search);
        
        /// <summary>
        /// Get the exact site based on provided information
        /// </summary>
        /// <param name="val">String to match exact site name.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetExactSiteAsyncAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;
        
        /// <summary>
        /// Get the exact site based on provided information
        /// </summary>
        /// <param name="val">String to match exact site name.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> GetExactSiteAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;

        /// <summary>
        /// Get the exact site based on provided information
        /// </summary>
        /// <param name="val">String to match exact site name.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<SiteListModel>> GetExactSiteAsync(string val);
        
        /// <summary>
        /// Get the exact site based on provided information
        /// </summary>
        /// <param name="val">String to match exact site name.</param>
        Pelmevia.Common.Class.PelmeviaResult<SiteListModel> GetExactSite(string val);

        /// <summary>
        /// Get the exact site based on provided information
        /// </summary>
        /// <param name="val">Search model to get exact site based on search paramaters.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetExactSiteMobileAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;
        
        /// <summary>
        /// Get the exact site based on provided information
        /// </summary>
        /// <param name="val">Search model to get exact site based on search paramaters.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> GetExactSiteMobileAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val) where TT : Pelmevia.MobileAsset.DTO.SiteListModel;

        /// <summary>
        /// Get the exact site based on provided information
        /// </summary>
        /// <param name="val">Search model to get exact site based on search paramaters.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<SiteListModel>> GetExactSiteMobileAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val);
        
        /// <summary>
        /// Get the exact site based on provided information
        /// </summary>
        /// <param name="val">Search model to get exact site based on search paramaters.</param>
        Pelmevia.Common.Class.PelmeviaResult<SiteListModel> GetExactSiteMobile(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val);

        /// <summary>
        /// GET all/specific site based on the id list provided, pass null/empty in list to get all sites, and pass desired list of ids to get specific sites
        /// </summary>
        /// <param name="request">Request model to get site by id.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetSiteListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.APIQueryByIdModel request) where TT : Pelmevia.MobileAsset.DTO.SiteModel;
        
        /// <summary>
        /// GET all/specific site based on the id list provided, pass null/empty in list to get all sites, and pass desired list of ids to get specific sites
        /// </summary>
        /// <param name="request">Request model to get site by id.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetSiteListAs<TT>(Pelmevia.MobileAsset.DTO.APIQueryByIdModel request) where TT : Pelmevia.MobileAsset.DTO.SiteModel;

        /// <summary>
        /// GET all/specific site based on the id list provided, pass null/empty in list to get all sites, and pass desired list of ids to get specific sites
        /// </summary>
        /// <param name="request">Request model to get site by id.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteModel>>> GetSiteListAsync(Pelmevia.MobileAsset.DTO.APIQueryByIdModel request);
        
        /// <summary>
        /// GET all/specific site based on the id list provided, pass null/empty in list to get all sites, and pass desired list of ids to get specific sites
        /// </summary>
        /// <param name="request">Request model to get site by id.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteModel>> GetSiteList(Pelmevia.MobileAsset.DTO.APIQueryByIdModel request);
        
        /// <summary>
        /// GET all sites
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.SiteModel;
        
        /// <summary>
        /// GET all sites
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAs<TT>() where TT : Pelmevia.MobileAsset.DTO.SiteModel;

        /// <summary>
        /// GET all sites
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteModel>>> GetAsync();
        
        /// <summary>
        /// GET all sites
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteModel>> Get();
        
        /// <summary>
        /// GET site list useful for Kendo UI grid datasource
        /// </summary>
        /// <param name="model">Model required in input to get kendo grid site info.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetAllSiteDynamicListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel;
        
        /// <summary>
        /// GET site list useful for Kendo UI grid datasource
        /// </summary>
        /// <param name="model">Model required in input to get kendo grid site info.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> GetAllSiteDynamicListAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel;

        /// <summary>
        /// GET site list useful for Kendo UI grid datasource
        /// </summary>
        /// <param name="model">Model required in input to get kendo grid site info.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<GridFilterResultModel>> GetAllSiteDynamicListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model);
        
        /// <summary>
        /// GET site list useful for Kendo UI grid datasource
        /// </summary>
        /// <param name="model">Model required in input to get kendo grid site info.</param>
        Pelmevia.Common.Class.PelmeviaResult<GridFilterResultModel> GetAllSiteDynamicList(Pelmevia.MobileAsset.DTO.GridRequestModel model);

        /// <summary>
        /// GET all sites for security
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllForSecurityAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.SiteModel;
        
        /// <summary>
        /// GET all sites for security
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAllForSecurityAs<TT>() where TT : Pelmevia.MobileAsset.DTO.SiteModel;

        /// <summary>
        /// GET all sites for security
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteModel>>> GetAllForSecurityAsync();
        
        /// <summary>
        /// GET all sites for security
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<SiteModel>> GetAllForSecurity();

        /// <summary>
        /// GET site list useful for Kendo UI grid datasource
        /// </summary>
        /// <param name="model">Model required in input to get kendo grid site info.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetDynamicListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel;
        
        /// <summary>
        /// GET site list useful for Kendo UI grid datasource
        /// </summary>
        /// <param name="model">Model required in input to get kendo grid site info.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> GetDynamicListAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel;

        /// <summary>
        /// GET site list useful for Kendo UI grid datasource
        /// </summary>
        /// <param name="model">Model required in input to get kendo grid site info.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<GridFilterResultModel>> GetDynamicListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model);
        
        /// <summary>
        /// GET site list useful for Kendo UI grid datasource
        /// </summary>
        /// <param name="model">Model required in input to get kendo grid site info.</param>
        Pelmevia.Common.Class.PelmeviaResult<GridFilterResultModel> GetDynamicList(Pelmevia.MobileAsset.DTO.GridRequestModel model);

        /// <summary>
        /// GET site for passed id
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetSiteByIdAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.SiteModel;
        
        /// <summary>
        /// GET site for passed id
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<TT> GetSiteByIdAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.SiteModel;

        /// <summary>
        /// GET site for passed id
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<SiteModel>> GetSiteByIdAsync(int id);
        
        /// <summary>
        /// GET site for passed id
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<SiteModel> GetSiteById(int id);

        /// <summary>
        /// API used to fetch items and their category information along with data customization for given sites
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> ItemCategoryInSiteAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.CategoryModel;
        
        /// <summary>
        /// API used to fetch items and their category information along with data customization for given sites
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> ItemCategoryInSiteAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.CategoryModel;

        /// <summary>
        /// API used to fetch items and their category information along with data customization for given sites
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<CategoryModel>>> ItemCategoryInSiteAsync(int id);
        
        /// <summary>
        /// API used to fetch items and their category information along with data customization for given sites
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<CategoryModel>> ItemCategoryInSite(int id);

        /// <summary>
        /// Add a site
        /// </summary>
        /// <param name="site">The SiteModel.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> PostAsyncAs<TT>(Pelmevia.MobileAsset.DTO.SiteModel site) where TT : Pelmevia.MobileAsset.DTO.SiteModel;
        
        /// <summary>
        /// Add a site
        /// </summary>
        /// <param name="site">The SiteModel.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> PostAs<TT>(Pelmevia.MobileAsset.DTO.SiteModel site) where TT : Pelmevia.MobileAsset.DTO.SiteModel;

        /// <summary>
        /// Add a site
        /// </summary>
        /// <param name="site">The SiteModel.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<SiteModel>> PostAsync(Pelmevia.MobileAsset.DTO.SiteModel site);
        
        /// <summary>
        /// Add a site
        /// </summary>
        /// <param name="site">The SiteModel.</param>
        Pelmevia.Common.Class.PelmeviaResult<SiteModel> Post(Pelmevia.MobileAsset.DTO.SiteModel site);
        
        /// <summary>
        /// API to get site drop down info based on inout string
        /// </summary>
        /// <param name="searchParam">The searchstring model.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> SiteInfoForDropDownAsyncAs<TT>(Pelmevia.MobileAsset.DTO.SiteModelDropDownSearchRequest searchParam) where TT : Pelmevia.MobileAsset.DTO.SiteModelDropDown;

        /// <summary>
        /// API to get site drop down info based on inout string
        /// </summary>
        /// <param name="searchParam">The searchstring model.</param>
        Pelmevia.Common.Class.PelmeviaResult<List<TT>> SiteInfoForDropDownAs<TT>(Pelmevia.MobileAsset.DTO.SiteModelDropDownSearchRequest searchParam) where TT : Pelmevia.MobileAsset.DTO.SiteModelDropDown;

        /// <summary>
        /// API to get site drop down info based on inout string
        /// </summary>
        /// <param name="searchParam">The searchstring model.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<SiteModelDropDown>>> SiteInfoForDropDownAsync(Pelmevia.MobileAsset.DTO.SiteModelDropDownSearchRequest searchParam);
        
        /// <summary>
        /// API to get site drop down info based on inout string
        /// </summary>
        /// <param name="searchParam">The searchstring model.</param>
        Pelmevia.Common.Class.PelmeviaResult<List<SiteModelDropDown>> SiteInfoForDropDown(Pelmevia.MobileAsset.DTO.SiteModelDropDownSearchRequest searchParam);
        
        /// <summary>
        /// Modify the site information
        /// </summary>
        /// <param name="site">The SiteModel.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> PutAsyncAs<TT>(Pelmevia.MobileAsset.DTO.SiteModel site) where TT : Pelmevia.MobileAsset.DTO.SiteModel;
        
        /// <summary>
        /// Modify the site information
        /// </summary>
        /// <param name="site">The SiteModel.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> PutAs<TT>(Pelmevia.MobileAsset.DTO.SiteModel site) where TT : Pelmevia.MobileAsset.DTO.SiteModel;

        /// <summary>
        /// Modify the site information
        /// </summary>
        /// <param name="site">The SiteModel.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<SiteModel>> PutAsync(Pelmevia.MobileAsset.DTO.SiteModel site);
        
        /// <summary>
        /// Modify the site information
        /// </summary>
        /// <param name="site">The SiteModel.</param>
        Pelmevia.Common.Class.PelmeviaResult<SiteModel> Put(Pelmevia.MobileAsset.DTO.SiteModel site);
        
        /// <summary>
        /// Delete the site (accepts list of sites to delete)
        /// </summary>
        /// <param name="ids">The int value.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult;
        
        /// <summary>
        /// Delete the site (accepts list of sites to delete)
        /// </summary>
        /// <param name="ids">The int value.</param>
        Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> DeleteAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult;

        /// <summary>
        /// Delete the site (accepts list of sites to delete)
        /// </summary>
        /// <param name="ids">The int value.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        
        /// <summary>
        /// Delete the site (accepts list of sites to delete)
        /// </summary>
        /// <param name="ids">The int value.</param>
        Pelmevia.Common.Class.PelmeviaResult<List<WtResult>> Delete(int[] ids);
        
        /// <summary>
        /// API used to get home screen data
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetSingleSiteAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.SiteListModel;
        
        /// <summary>
        /// API used to get home screen data
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<TT> GetSingleSiteAs<TT>() where TT : Pelmevia.MobileAsset.DTO.SiteListModel;

        /// <summary>
        /// API used to get home screen data
        /// </summary>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<SiteListModel>> GetSingleSiteAsync();
        
        /// <summary>
        /// API used to get home screen data
        /// </summary>
        Pelmevia.Common.Class.PelmeviaResult<SiteListModel> GetSingleSite();

        /// <summary>
        /// API to returns list of sites by category restrictions
        /// </summary>
        /// <param name="categoryId">The restrinction category id.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetRestrictedSitesByCategoryAsyncAs<TT>(int categoryId) where TT : Pelmevia.MobileAsset.DTO.SiteCategoryRestrictionModel;
        
        /// <summary>
        /// API to returns list of sites by category restrictions
        /// </summary>
        /// <param name="categoryId">The restrinction category id.</param>
        Pelmevia.Common.Class.PelmeviaResult<TT> GetRestrictedSitesByCategoryAs<TT>(int categoryId) where TT : Pelmevia.MobileAsset.DTO.SiteCategoryRestrictionModel;

        /// <summary>
        /// API to returns list of sites by category restrictions
        /// </summary>
        /// <param name="categoryId">The restrinction category id.</param>
        System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<SiteCategoryRestrictionModel>> GetRestrictedSitesByCategoryAsync(int categoryId);
        
        /// <summary>
        /// API to returns list of sites by category restrictions
        /// </summary>
        /// <param name="categoryId">The restrinction category id.</param>
        Pelmevia.Common.Class.PelmeviaResult<SiteCategoryRestrictionModel> GetRestrictedSitesByCategory(int categoryId);

        /// <summary>
        /// API to get site restrictions for the given asset ids
        /// </summary>
        /// <param name="assetIds">The senior asset ids.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.List<TT>> GetRestrictedSitesByAssetIdsAsyncAs<TT>(System.Collections.Generic.List<int> assetIds) where TT : Pelmevia.MobileAsset.DTO.SiteCategoryRestrictionModel;
        
        /// <summary>
        /// API to get site restrictions for the given asset ids
        /// </summary>
        /// <param name="assetIds">The senior asset ids.</param>
        System.Collections.Generic.List<TT> GetRestrictedSitesByAssetIdsAs<TT>(System.Collections.Generic.List<int> assetIds) where TT : Pelmevia.MobileAsset.DTO.SiteCategoryRestrictionModel;

        /// <summary>
        /// API to get site restrictions for the given asset ids
        /// </summary>
        /// <param name="assetIds">The senior asset ids.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.List<SiteCategoryRestrictionModel>> GetRestrictedSitesByAssetIdsAsync(System.Collections.Generic.List<int> assetIds);
        
        /// <summary>
        /// API to get site restrictions for the given asset ids
        /// </summary>
        /// <param name="assetIds">The senior asset ids.</param>
        System.Collections.Generic.List<SiteCategoryRestrictionModel> GetRestrictedSitesByAssetIds(System.Collections.Generic.List<int> assetIds);
    }
}

#pragma warning restore 1591
