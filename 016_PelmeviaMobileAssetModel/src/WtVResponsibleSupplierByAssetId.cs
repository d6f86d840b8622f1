/*
 * Third class with the same members as the customer and employee variants. AssetId, LocationId and
 * AtlkContainerId are required ints, while AtlkContainerLocationId and ResponsiblePartyId are
 * nullable.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVResponsibleSupplierByAssetId : IPelmeviaEntity
    {
        public Int32   AssetId { get; set; }
        public Int32   LocationId { get; set; }
        public Int32   AtlkContainerId { get; set; }
        public Nullable<int>  AtlkContainerLocationId { get; set; }
        public Nullable<int>  ResponsiblePartyId { get; set; }
        
        private Nullable<DateTime> _fldDueDate;
        public Nullable<DateTime> DueDate {
			get { return _fldDueDate; }
			// When a date is present, its Kind after this setter is Utc, so comparing it with
			// DateTime.UtcNow needs no further conversion.
			set { _fldDueDate = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        /// <summary>
        /// A non-nullable decimal, so an unset quantity cannot be told apart from 0.
        /// </summary>
        public decimal TransResQty { get; set; }
        public string  ResponsiblePartyNumber { get; set; }
        public string  ResponsibleFirstName { get; set; }
        public string  ResponsibleLastName { get; set; }
        public string  ResponsiblePartyName { get; set; }
    }
}
