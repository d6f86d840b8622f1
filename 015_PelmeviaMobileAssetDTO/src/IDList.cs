/*
 * Wraps a public list of integer IDs that starts out null.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class IDList
    {
        public List<int> ListOfIds;

    }
}
