/*
 * A language entry with a name and a record status, keyed by LanguageId (also exposed as Id),
 * along with the form-field labels and message strings that belong to it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;


namespace Pelmevia.MobileAsset.Model
{
    public partial class WtLanguageType : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        #region Construction
        /// <summary>
        /// Both collections start as empty HashSets, so callers can add to a new instance without a
        /// null check; the public setters still allow the collections to be replaced.
        /// </summary>
        public WtLanguageType()
        {
            this.FormFieldMetaLabel = new HashSet<WtFormFieldMetaLabel>();
            this.MessageString = new HashSet<WtMessageString>();
        }
        #endregion

        #region Ids
        [XmlIgnore]
        public virtual int Id
        {
            get
            {
                return this.LanguageId;
            }
            set
            {
                this.LanguageId = value;
            }
        }
        #endregion

        public int LanguageId { get; set; }
        public string LanguageName { get; set; }
        public short LanguageRecordStatus { get; set; }
        public virtual ICollection<WtFormFieldMetaLabel> FormFieldMetaLabel { get; set; }
        public virtual ICollection<WtMessageString> MessageString { get; set; }
    }
}
