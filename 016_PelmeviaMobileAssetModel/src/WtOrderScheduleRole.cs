/*
 * Pairs an order schedule id with a role id, with an optional record status and no navigations.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderScheduleRole : IPelmeviaEntity
        // ReSharper restore CheckNamespace
    {
        #region Properties
        /// <summary>
        /// This class has no single-key Id member.
        /// </summary>
        public int OrderScheduleId { get; set; }
        public int RoleId { get; set; }
        public short? OrderScheduleRoleRecordStatus { get; set; }

        #endregion // Properties
    }
}
