/*
 * Carries a list of license plate numbers and a target location on top of the basic transaction
 * fields.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    public class ItemContainerConversionRequestModel : BasicTransactionRequestModel, IModelUniqueRecordIdentifier
    {
        public ItemContainerConversionRequestModel()
        {
            // The coalescing keeps any value an overriding property already returns. Otherwise the
            // constructor supplies an empty list and a location whose LocationId and ContainerId
            // are zero, so neither property starts null.
            this.LicensePlateNumbers = this.LicensePlateNumbers ?? new List<string>();            
            this.NewLocation = this.NewLocation ?? new Pelmevia.Common.Class.SpacialTransLocationCoordinate()
            {
                LocationId = 0,
                ContainerId = 0
            };
        }


        public virtual List<string> LicensePlateNumbers { get; set; }


        /// <summary>
        /// The protected setter means outside code can only change the existing location object in
        /// place.
        /// </summary>
        public virtual Pelmevia.Common.Class.SpacialTransLocationCoordinate NewLocation { get; protected set; }
    }
}
