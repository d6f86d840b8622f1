/*
 * Holds one phone number with its extension, its type and an association id. It also carries an
 * application id that SetApplicationId can set once. There are no date fields, so no UTC handling
 * is needed.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPhone : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Same first-value-wins rule as in WtPayPeriodApproval: a non-None value is stored
            // only while ApplicationId is still None.
            if (newValue != WtApplicationId.None && ApplicationId == (short)WtApplicationId.None) ApplicationId = (short)newValue;
        }
        [XmlIgnore]
        public virtual int Id { get { return PhoneId; } set { PhoneId = value; } }
        public int PhoneId { get; set; }
        public int PhoneTypeId { get; set; }
        /// <summary>
        /// A plain int with no navigation property, unlike PhoneTypeId, which also has PhoneType.
        /// </summary>
        public int PhoneAssociationId { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneExtension { get; set; }
        public short PhoneRecordStatus { get; set; }
        short _fldApplicationId = (short)WtApplicationId.None;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public virtual WtPhoneType PhoneType { get; set; }
    }
}
