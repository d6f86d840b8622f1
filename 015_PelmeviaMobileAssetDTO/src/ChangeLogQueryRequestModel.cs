/*
 * Carries the filters, paging and sort order for a change-log search. Its one method maps the
 * partial-match flag to an operator text: "Contains" when the flag is set and "==" otherwise.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class ChangeLogQueryRequestModel
    {
        public string GetRelationalOperatorFromUsePartialStringSearchFlag()
        {
            return UsePartialStringSearch ? "Contains" : "==";
        }

        public bool UsePartialStringSearch { get; set; } = false;
        public int PageNumber { get; set; } = 1;
        public int PageSize { get; set; } = 1000;

        public string UserLogon { get; set; }
        public string UserEmail { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public List<System.Guid> UserIdList { get; set; }
        /// <summary>
        /// This default is evaluated for each instance when it is built, so a request with no start
        /// date covers the 180 days before that moment. The end date stays null.
        /// </summary>
        public DateTime? StartDateTimeUtc { get; set; } = DateTime.UtcNow.AddDays(-180);
        public DateTime? EndDateTimeUtc { get; set; }
        public string[] FormNames { get; set; }
        public int AssociatedKeyIdComponent1 { get; set; }
        public int AssociatedKeyIdComponent2 { get; set; }
        public bool SortOldestEventFirst { get; set; } = false;
        public string SearchByTagValue { get; set; }
        public string SearchByDescription { get; set; }
        public string PropertyDisplayNameSearch { get; set; } = null;
    }
}
