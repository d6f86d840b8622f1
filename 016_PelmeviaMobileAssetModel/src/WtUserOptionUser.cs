/*
 * Holds one user's value for one option code, with navigation to the user and to the option
 * definition. New fills the user id, code, value and record status 1, but leaves both navigations
 * null and ApplicationId at 0.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtUserOptionUser : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// No argument is checked: a null code or value is stored as given, and Guid.Empty is
        /// accepted as the user id.
        /// </summary>
        public static WtUserOptionUser New(Guid userId, string sUserOptionCode, string sUserOptionValue)
        {
            var newOption = new WtUserOptionUser();
            newOption.UserId = userId;
            newOption.UserOptionCode = sUserOptionCode;
            newOption.UserOptionValue = sUserOptionValue;
            newOption.UserOptionRecordStatus = 1;
            return newOption;
        }

        /// <summary>
        /// Every field is at its maximum, giving ffffffff-ffff-ffff-ffff-ffffffffffff.
        /// Guid.CompareTo ranks this at or above any other Guid.
        /// </summary>
        public static Guid MaxUserId = new Guid(uint.MaxValue, UInt16.MaxValue, UInt16.MaxValue,
                                           0xff, 0xff, 0xff,  0xff,  0xff, 0xff, 0xff, 0xff);

        #region IPelmeviaApplicationId Members

        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Replaces the value only while it equals None, and only with a non-None argument.
            if (newValue != WtApplicationId.None && ApplicationId == (short)WtApplicationId.None)
                ApplicationId = (short)newValue;
        }
        #endregion

        public System.Guid UserId { get; set; }
        public string UserOptionCode { get; set; }
        public string UserOptionValue { get; set; }
        public short UserOptionRecordStatus { get; set; }
        private short _fldApplicationId = 0;
        public short ApplicationId
        {
            get => _fldApplicationId;
            set => _fldApplicationId = value;
        }
        public virtual WtUser User { get; set; }
        public virtual WtUserOption UserOption { get; set; }
    }
}
