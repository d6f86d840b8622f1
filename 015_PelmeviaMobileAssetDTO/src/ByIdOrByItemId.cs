using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Model being used in API when query needs to be searched using Ids
    /// </summary>
    public class APIQueryByIdModel
    {
        /// <summary>
        /// Search mode.
        /// </summary>
        public int m_iMode { get; set; }


        /// <summary>
        /// List of ids being used. 
        /// m_iMode define whether it is search matching all ids, any id or none.
        /// </summary>
        public Int32[] m_aIds { get; set; }


        /// <summary>
        /// Needed by serializers and model binders that build the object before assigning the
        /// properties.
        /// </summary>
        public APIQueryByIdModel()
        {
        }

        /// <summary>
        /// An empty or null list becomes null, not an empty array. For example, ids {4, 7} with the
        /// default flag give m_aIds [4, 7] and m_iMode 0. Passing false gives mode 1.
        /// </summary>
        public APIQueryByIdModel(IList<Int32> ids, Boolean getIdsInListMode = true)
        {
            // Copies the list into a new array, so later changes to the caller's list are not seen
            // here.
            this.m_aIds = (ids != null && ids.Count > 0) ? ids.ToArray() : null;
            this.m_iMode = getIdsInListMode ? 0 : 1;
        }

        public APIQueryByIdModel(Int32 mode, Int32[] ids)
        {
            // Stores the caller's array reference as is. A null or empty array is kept exactly as
            // passed.
            this.m_aIds = ids;
            this.m_iMode = mode;
        }
    }

    /// <summary>
    /// Model being used in API when query needs to be searched using List of Item attribute
    /// </summary>
    public class APIQueryByItemModel
    {
        /// <summary>
        /// Search mode.
        /// </summary>
        public int m_iMode { get; set; }

        /// <summary>
        /// List of ids being used. 
        /// m_iMode define whether it is search matching all ids, any id or none.
        /// </summary>
        public List<ItemSearchTuple> m_aIds { get; set; }

        /// <summary>
        /// Parameterless constructor for serializers and model binders.
        /// </summary>
        public APIQueryByItemModel()
        {
        }

        /// <summary>
        /// Keeps the caller's list reference. The mode value is passed through without checking.
        /// </summary>
        public APIQueryByItemModel(int mode, List<ItemSearchTuple> ids)
        {
            this.m_aIds = ids;
            this.m_iMode = mode;
        }

        /// <summary>
        /// One search key. An item is matched by item, location and track-by together.
        /// </summary>
        public class ItemSearchTuple
        {
            public Int32 ItemId { get; set; }
            public Int32 LocationId { get; set; }
            public Int32 TrackbyId { get; set; }
        }

    }

}
