/*
 * Holds one RFID configuration entry: IDs, label and XML config types, names, files, tooltip and
 * language labels, checkout holder and source, contents, an XSD, and whether a user created it.
 */
using System.Web.Mvc;

namespace Pelmevia.MobileAsset.DTO
{
    public class RFIDConfigModel
    {
        public short ApplicationID { get; set; }
        public int ID { get; set; }
        public int LabelNameType { get; set; }
        public int XMLConfigType { get; set; }
        public int DiplayOrder { get; set; }

        public string Name { get; set; }
        public string FileName { get; set; }
        public string DefaultName { get; set; }
        public string ToolTip { get; set; }
        public string ImageName { get; set; }
        /// <summary>
        /// AllowHtml lets MVC binding accept markup in Contents, DefaultContents and XSD.
        /// </summary>
        [AllowHtml]
        public string Contents { get; set; }
        [AllowHtml]
        public string DefaultContents { get; set; }

        public string CheckOutUser { get; set; }
        public string CheckOutSource { get; set; }

        public string LangLabel { get; set; }
        public string ToolTipLangLabel { get; set; }

        [AllowHtml]
        public string XSD { get; set; }

        public bool IsUserCreated { get; set; }
    }
}
