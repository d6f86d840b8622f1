/*
 * Carries one employee with a chain of manager ids: an immediate supervisor id, nine slots from
 * EmpMgrId0 to EmpMgrId8, and a nullable flag for whether a circular reference was detected. The
 * class only holds these values and does not walk the chain. Its application id is an Int16 field
 * that starts at 0 and is read as the enum. SetApplicationId writes it only while it is still 0
 * and only for a non-None value.
 */
using System;

using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVEmployeeManagerCircularReference : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
        }

        /// <summary>
        /// Nullable, so readers must treat null separately from false.
        /// </summary>
        public bool? CalculatedCircularReferenceDetected { get; set; }

        public Int16 EmployeeRecordStatus { get; set; }

        public int EmployeeId { get; set; }

        public string EmployeeNumber { get; set; }

        public string EmployeeLastName { get; set; }

        public string EmployeeMiddleName { get; set; }

        public string EmployeeFirstName { get; set; }

        public string EmployeeTitle { get; set; }

        Int16 _fldApplicationId = 0;
        public Int16 ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }

        public int? ImmediateSupervisorIdent32 { get; set; }

        public int? EmpMgrId0 { get; set; }

        public int? EmpMgrId1 { get; set; }

        public int? EmpMgrId2 { get; set; }

        public int? EmpMgrId3 { get; set; }

        public int? EmpMgrId4 { get; set; }

        public int? EmpMgrId5 { get; set; }

        public int? EmpMgrId6 { get; set; }

        public int? EmpMgrId7 { get; set; }

        public int? EmpMgrId8 { get; set; }

        /// <summary>
        /// A byte array, so comparing two versions needs an element-wise comparison; == on the
        /// arrays only tests reference equality.
        /// </summary>
        public byte[] EmployeeRowVersion { get; set; }

        public long EmployeeRowNumber { get; set; }
    }
}
