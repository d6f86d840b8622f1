/*
 * Pairs an order schedule with a user Guid, with an optional status and an optional child order
 * id.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderScheduleUser : IPelmeviaEntity
        // ReSharper restore CheckNamespace
    {
        #region Properties
        public int OrderScheduleId { get; set; }
        public Guid UserId { get; set; }
        public short? OrderScheduleUserRecordStatus { get; set; }
        /// <summary>
        /// Nullable, so a row can exist without a child order.
        /// </summary>
        public int? OrderChildId { get; set; }

        #endregion // Properties
    }
}
