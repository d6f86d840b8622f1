using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>
    /// Criteria for an item search; the constructor gives empty type lists, no site filter and item
    /// number as the search field.
    /// </summary>
    public class ItemSearchRequest
    {
        #region Public Properties

		private List<int> _constrainingAssetIdList = null;

        public virtual bool? GroupByItemAssetId { get; set; }
        public virtual int? ExactAssetId { get; set; }
        public virtual int? SetupIntendedForTransactionTypeNumber { get; set; }
        public bool ExactMatch { get; set; }
        public int Take { get; set; }
        public string SearchString { get; set; }
        public List<int> InvalidTypes { get; set; }
        public List<int> InvalidContainerTypes { get; set; }
        public bool SearchOnAlterNumber { get; set; }
        public string WorkingSites { get; set; }
		public int OrderSiteId { get; set; }
        public ItemSearchByField SearchByField { get; set; }
        /// <summary>
        /// When 0, no locations are filtered, When 1, an item is rejected if it only has audit locations, When 2, an item is rejected if it has no audit location
        /// </summary>
        public int AuditLocation { get; set; }
		/// <summary>
		/// Holds only positive, distinct ids; null input or a list with no positive ids is stored
		/// as null, so null means no constraint. For example, 0, 5, 5, -2 is stored as 5.
		/// </summary>
		public virtual List<int> ConstrainingAssetIdList {
			get {
				return _constrainingAssetIdList;
			} 
			set
			{
				// Distinct is applied because the source results can contain the same asset id twice.
				List<int> cleanedList = value?.Where((xx) => xx > 0).Distinct().ToList();

				_constrainingAssetIdList = (cleanedList != null && cleanedList.Count > 0) ? cleanedList : null;

			}
		}
        public bool IsForItemAutoComplete { get; set; } = false;
        #endregion

        public ItemSearchRequest()
        {
            InvalidTypes = new List<int>();
            InvalidContainerTypes = new List<int>();
            WorkingSites = "";
            SearchByField = ItemSearchByField.ItemNumber;
            AuditLocation = 0;
			OrderSiteId = 0;
		}
    }
}
