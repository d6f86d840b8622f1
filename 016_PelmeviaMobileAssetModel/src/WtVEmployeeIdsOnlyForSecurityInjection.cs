/*
 * Holds only an employee id and exposes it a second time as Id, which reads and writes the same
 * EmployeeId property.
 */
using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVEmployeeIdsOnlyForSecurityInjection : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// XmlIgnore keeps XML serialisation from writing Id beside EmployeeId, so the value
        /// appears once in the output.
        /// </summary>
        [XmlSerialization.XmlIgnore()]
        public virtual int Id
        {
            get
            {
                return this.EmployeeId; 
            }
            set
            {
                this.EmployeeId = value;
            }
        }

        public int EmployeeId { get; set; }
    }
}
