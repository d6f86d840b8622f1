/*
 * Describes one user option definition (code, display name, section, type, editability,
 * description, tooltip, language labels and record status) together with the per-user values
 * linked to it. New builds a placeholder definition from an existing per-user value and wires the
 * link in both directions.
 */
using Pelmevia.Common.Interface;
using System;
using System.Collections.Generic;


namespace Pelmevia.MobileAsset.Model
{
    public class WtUserOption : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Copies the code into both UserOptionCode and UserOptionName and sets a fixed type,
        /// editability, description and record status 2. ApplicationId and the label fields keep
        /// their defaults. A null argument throws NullReferenceException on the first property
        /// read.
        /// </summary>
        public static WtUserOption New(WtUserOptionUser userOptionUser)
        {
            WtUserOption usrOption = new WtUserOption()
            {
                UserOptionCode = userOptionUser.UserOptionCode,
                UserOptionName = userOptionUser.UserOptionCode,
                UserOptionType = "ConstForConstraint",
                UserOptionEditable = true,
                UserOptionDescription = "Created automaticaly to avoid satify constraints",
                UserOptionRecordStatus = 2
            };

            // Links both sides, so navigating from either object finds the other before anything
            // is saved. This replaces the empty set the constructor had already created.
            usrOption.UserOptionUser = new HashSet<WtUserOptionUser>();
            usrOption.UserOptionUser.Add(userOptionUser);
            userOptionUser.UserOption = usrOption;

            return usrOption;
        }

        #region IPelmeviaApplicationId Members

        private short _fldApplicationId = 0;

        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        /// <summary>
        /// Only the first non-None value is kept; later calls and None arguments leave it
        /// unchanged.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && ApplicationId == (short)WtApplicationId.None)
                ApplicationId = (short)newValue;
        }
        #endregion

        /// <summary>
        /// Starts with an empty set so New and other callers can add per-user values without a null
        /// check.
        /// </summary>
        public WtUserOption()
        {
            UserOptionUser = new HashSet<WtUserOptionUser>();
        }

        public string UserOptionCode { get; set; }
        public short ApplicationId
        {
            get => _fldApplicationId;
            set => _fldApplicationId = value;
        }
        public string UserOptionName { get; set; }
        public string UserOptionNameLangLabel { get; set; }
        public string UserOptionSection { get; set; }
        public string UserOptionSectionLangLabel { get; set; }
        public string UserOptionType { get; set; }
        public bool UserOptionEditable { get; set; }
        public string UserOptionDescription { get; set; }
        public string UserOptionDescLangLabel { get; set; }
        public string UserOptionToolTip { get; set; }
        public string UserOptionToolTipLangLabel { get; set; }
        public short UserOptionRecordStatus { get; set; }

        public virtual ICollection<WtUserOptionUser> UserOptionUser { get; set; }
    }
}
