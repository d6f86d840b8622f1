/*
 * Pairs an order schedule id with an email string and a navigation to that schedule.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderScheduleEmail : IPelmeviaEntity
        // ReSharper restore CheckNamespace
    {
        #region Properties
        /// <summary>
        /// This class has no Id alias and no IDatabaseSingleKeyIdentity, unlike its siblings.
        /// </summary>
        public int OrderScheduleId { get; set; }
        public string OrderScheduleEmail1 { get; set; }

        #endregion // Properties
        
        #region Foreign entities

        public virtual Pelmevia.MobileAsset.Model.WtOrderSchedule OrderSchedule { get; set; }

        #endregion // Foreign entities
    }
}
