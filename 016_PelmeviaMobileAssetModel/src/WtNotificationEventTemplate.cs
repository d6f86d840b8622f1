/*
 * Links a notification component link to a report, with an optional severity level and a status.
 * It also carries an application id that SetApplicationId writes at most once.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtNotificationEventTemplate : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        /// <summary>
        /// Writes only when newValue is not None and ApplicationId is still 0, so the first
        /// non-None value sticks: after 3 is set, a call with 5 is ignored. Assigning ApplicationId
        /// directly bypasses this guard.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)newValue;
        }

        public long NotificationComponentLinkId { get; set; }

        public int ReportId { get; set; }

        public Nullable<short> NotificationSeverityLevel { get; set; }

        public short NetRecordStatus { get; set; }

        private short _fldApplicationId = 0;
        public short ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        public virtual WtNotificationComponentLink NotificationComponentLink { get; set; }

        public virtual WtReport Report { get; set; }
    }
}
