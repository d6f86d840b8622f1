/*
 * Holds one text row with its own key, a form id, an association id and the text data, all as
 * plain properties with no logic.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVarText : IPelmeviaEntity
    {
        #region Simple Properties on View for WtViewEntity VARTEXT 
        public System.Int32 VarTextId { get; set; }  //pk_VARTEXT
        public System.Int32 FormId { get; set; }  //FORM_ID
        public System.Int32 VarTextAssociationId { get; set; }  //VARTEXT_ID
        public System.String VarTextData { get; set; }  //VARTEXT_DATA
        #endregion Simple Properties on View

    }
}
