/*
 * Serializable category record tagged with the MobileApi attribute, pairing a category id with its
 * description.
 */
using System;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    [MobileApi]
    public class CategoryModel
    {
        public CategoryModel()
        { }

        public int CategoryId { get; set; }

        public string CategoryDescription { get; set; }
    }
}
