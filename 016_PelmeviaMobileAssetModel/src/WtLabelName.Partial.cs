/*
 * Stores a label definition: type, display order, names and language labels, file and image names,
 * tooltip, contents with default contents, an XSD string, check-out user and source, and an
 * XmlConfigType with its navigation reference. The application id lives in a short backing field
 * and is read as WtApplicationId. SetApplicationId can set it only while it is still 0.
 */
using System;
using Pelmevia.Common.Interface;


namespace Pelmevia.MobileAsset.Model
{
    public partial class WtLabelName : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// The cast does no range check, so a stored short with no matching WtApplicationId member
        /// comes back as that raw number.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if ((newValue != WtApplicationId.None) && (this.ApplicationId == 0))
                this.ApplicationId = (Int16)newValue;
        }

        public int LabelNameId { get; set; }
        public Int16 ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }
        public Nullable<int> LabelNameType { get; set; }
        public Nullable<int> LabelNameDisplayOrder { get; set; }
        public string LabelName1 { get; set; }
        public string LabelNameLangLabel { get; set; }
        public string LabelNameFileName { get; set; }
        public string LabelNameDefaultName { get; set; }
        public string LabelNameToolTip { get; set; }
        public string LabelNameToolTipLangLabel { get; set; }
        public string LabelNameImageName { get; set; }
        public string LabelNameContents { get; set; }
        public string LabelNameDefaultContents { get; set; }
        public string LabelNameXsd { get; set; }
        public string LabelNameCheckOutUser { get; set; }
        public string LabelNameCheckOutSource { get; set; }
        public int XmlConfigType { get; set; }
        public virtual WtMobileXmlConfigType MobileXmlConfigType { get; set; }

        private Int16 _fldApplicationId = 0;
    }
}
