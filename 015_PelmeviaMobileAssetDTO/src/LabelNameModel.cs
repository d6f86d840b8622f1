namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// 
    /// </summary>
    public class LabelNameModel
    {
        /// <summary>
        /// Gets or sets the application identifier.
        /// </summary>
        /// <value>
        /// The application identifier.
        /// </value>
        public short ApplicationID { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the type of the label name.
        /// </summary>
        /// <value>
        /// The type of the label name.
        /// </value>
        public int LabelNameType { get; set; }

        /// <summary>
        /// Gets or sets the display order.
        /// </summary>
        /// <value>
        /// The display order.
        /// </value>
        public int DiplayOrder { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the name of the default.
        /// </summary>
        /// <value>
        /// The name of the default.
        /// </value>
        public string DefaultName { get; set; }

        /// <summary>
        /// Gets or sets the tool tip.
        /// </summary>
        /// <value>
        /// The tool tip.
        /// </value>
        public string ToolTip { get; set; }

        /// <summary>
        /// Gets or sets the name of the image.
        /// </summary>
        /// <value>
        /// The name of the image.
        /// </value>
        public string ImageName { get; set; }

        /// <summary>
        /// Gets or sets the contents.
        /// </summary>
        /// <value>
        /// The contents.
        /// </value>
        [System.Web.Mvc.AllowHtmlAttribute]
        public string Contents { get; set; }

        /// <summary>
        /// Gets or sets the default contents.
        /// </summary>
        /// <value>
        /// The default contents.
        /// </value>
        [System.Web.Mvc.AllowHtmlAttribute]
        public string DefaultContents { get; set; }

        /// <summary>
        /// Gets or sets the check out user.
        /// </summary>
        /// <value>
        /// The check out user.
        /// </value>
        public string CheckOutUser { get; set; }

        /// <summary>
        /// Gets or sets the check out source.
        /// </summary>
        /// <value>
        /// The check out source.
        /// </value>
        public string CheckOutSource { get; set; }

        /// <summary>
        /// Gets or sets the lang label.
        /// </summary>
        /// <value>
        /// The lang label.
        /// </value>
        public string LangLabel { get; set; }

        /// <summary>
        /// Gets or sets the tool tip lang label.
        /// </summary>
        /// <value>
        /// The tool tip lang label.
        /// </value>
        public string ToolTipLangLabel { get; set; }

        /// <summary>
        /// Gets or sets the XSD.
        /// </summary>
        /// <value>
        /// The XSD.
        /// </value>
        public string XSD { get; set; }
    }
}
