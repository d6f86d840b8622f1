/*
 * Carries one GS1 barcode configuration entry: IDs, names, file and image names, tooltip and
 * language labels, checkout holder and source, content text and an XSD.
 */
using System.Web.Mvc;

namespace Pelmevia.MobileAsset.DTO
{
    public class GS1BarcodeConfigModel
    {
        public short ApplicationID { get; set; }
        public int ID { get; set; }
        public int LabelNameType { get; set; }
        public int DiplayOrder { get; set; }

        public string Name { get; set; }
        public string FileName { get; set; }
        public string DefaultName { get; set; }
        public string ToolTip { get; set; }
        public string ImageName { get; set; }
        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in Contents and DefaultContents. XSD here
        /// carries no such attribute.
        /// </summary>
        [AllowHtml]
        public string Contents { get; set; }
        [AllowHtml]
        public string DefaultContents { get; set; }

        public string CheckOutUser { get; set; }
        public string CheckOutSource { get; set; }

        public string LangLabel { get; set; }
        public string ToolTipLangLabel { get; set; }

        public string XSD { get; set; }
    }
}
