/*
 * Maps an order status id and a platform cart id to that platform's external status text, with a
 * navigation back to the status.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderShipmentOsexternStatusText : IPelmeviaEntity
        // ReSharper restore CheckNamespace
    {
        #region Properties
        /// <summary>
        /// There is no Id alias here, so this row is not addressed through
        /// IDatabaseSingleKeyIdentity.
        /// </summary>
        public int OsexternOrderStatusId { get; set; }
        public string OsexternPlatformCartId { get; set; }
        public string OsexternStatusText { get; set; }

        #endregion // Properties
        
        #region Foreign entities

        public virtual Pelmevia.MobileAsset.Model.WtOrderStatus OrderStatus { get; set; }

        #endregion // Foreign entities
    }
}
