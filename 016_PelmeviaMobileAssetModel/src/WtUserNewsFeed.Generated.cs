/*
 * Links one user, identified by a Guid, to one news feed entry, with an optional view status and
 * an application id that can only be set once.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtUserNewsFeed: Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
        {
            return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId;
        }
    
        public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
        {
            // Write-once: a nonzero id is stored only while ApplicationId is 0. Later ids and 0
            // are ignored.
            if (newValue != 0 && ApplicationId == 0)
                ApplicationId = (short)newValue;
        }

        /// <summary>
        /// NewsFeedId and UserId are set independently of the NewsFeed and User references; nothing
        /// here keeps them in step.
        /// </summary>
        public int NewsFeedId { get; set; }
        public System.Guid UserId { get; set; }
        public Nullable<short> UnfViewStatus { get; set; }
        private short _fldApplicationId = 0;
        public short ApplicationId { get
            {
                return this._fldApplicationId;
            }
            set
            {
                this._fldApplicationId = value;
            }
        }
    
        public virtual WtNewsFeed NewsFeed { get; set; }
        public virtual WtUser User { get; set; }
    }
}
