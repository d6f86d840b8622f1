/*
 * Serializable statistics type that adds nothing to WtVItemStatistic; its only constructor just
 * calls the base one.
 */
using System;
using Pelmevia.MobileAsset.Common;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO.IC
{
    [Serializable()]
    public class VItemStatistics : WtVItemStatistic
    {
        #region Constructor/Destructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public VItemStatistics() : base() { }

        #endregion
    }
}
