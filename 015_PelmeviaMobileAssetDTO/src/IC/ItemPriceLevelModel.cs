using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>One price level of an item, with its notes.</summary>
    [Serializable]
    public class ItemPriceLevelModel
    {
        public List<NoteModel> ItemPriceLevelNotes { get; set; }
    }
}
