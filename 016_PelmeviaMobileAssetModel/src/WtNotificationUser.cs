/*
 * Ties a user, keyed by Guid, to a notification with an optional status, and carries an
 * application id that SetApplicationId sets only once.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtNotificationUser : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// The stored short is cast to the enum without checking that it names a defined member.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        /// <summary>
        /// Ignores None, and ignores any call once ApplicationId is non-zero; writing ApplicationId
        /// directly overrides both rules.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)newValue;
        }

        public int NotificationId { get; set; }

        private short _fldApplicationId = 0;
        public short ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        public System.Guid UserId { get; set; }

        public Nullable<short> NotificationUserRecordStatus { get; set; }

        public virtual WtNotification Notification { get; set; }

        public virtual WtUser User { get; set; }
    }
}
