namespace Pelmevia.MobileAsset.DTO
{
    using Pelmevia.Common.Interface;

    /// <summary>
    /// The model for api: action contains for employee.
    /// </summary>
    [AssetCloudApi]
    public class EmployeeContainsSearchParameters
    {
        /// <summary>
        /// Gets or sets the search pattern.
        /// </summary>
        /// <value>The search pattern.</value>
        public string SearchPattern { get; set; }
    }
}
