/*
 * Holds one payroll export template as a data record: numeric ids for the known export formats,
 * the template's name, tag, XML layout and default layout, status values and a last-update stamp.
 * Value equality compares every stored field, while the hash combines only a subset of them, so
 * records that are equal still hash alike. IsValid parses only XmlSchema to report whether it is
 * well-formed XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;


namespace Pelmevia.MobileAsset.DTO.WT
{
    public class PayrollExportTemplateModel : IEquatable<PayrollExportTemplateModel>
    {

        /// <summary>
        /// Fixed ids for the built-in export formats, meant to be matched against
        /// PayrollExportTemplateId.
        /// </summary>
        public const Int32 ADP_EZPay_Exports_Id = 1;

        public const Int32 CSV_Exports_Id = 2;

        public const Int32 PayChoice_Id = 3;

        public const Int32 PayChex_Sum_Hours_Id = 4;

        public const Int32 PayChex_Time_in_a_Box_Export_Id = 5;

        public const Int32 Sage_50_Payroll_Id = 6;

        public const Int32 ADP_Exports_Id = 7;

        public const Int32 CSA_Exports_Id = 9;

        public const Int32 Dr_Comfort_Id = 10;

        public const Int32 QuickBooks_Intermediate_File_Id = 11;

        public const Int32 ROW_Exports_Id = 12;

        public int PayrollExportTemplateId { get; set; }

        public string TemplateName { get; set; }

        public string _Tag { get; set; }
        /// <summary>
        /// Reads and writes the _Tag property, so both names expose one and the same value.
        /// </summary>
        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        public string XmlSchema { get; set; }

        public string DefaultXmlSchema { get; set; }

        public bool IsActive { get; set; }
        public int RecordStatus { get; set; }

        public DateTime LastUpdatedDate { get; set; }

        public Guid LastUpdatedBy { get; set; }





        #region IEquatable
        /// <summary>
        /// Compares all nine stored values, including Tag and IsActive, and returns false for a
        /// null argument. Strings compare by ordinal value with ==, so a null name and an empty
        /// name are not equal.
        /// </summary>
        public bool Equals(PayrollExportTemplateModel other)
        {
            if (!Object.ReferenceEquals(this, null) && Object.ReferenceEquals(other, null))
                return false;

            if (Object.ReferenceEquals(this, other))
                return true;

            Boolean equal = this.PayrollExportTemplateId == other.PayrollExportTemplateId &&
                            this.TemplateName == other.TemplateName &&
                            this.XmlSchema == other.XmlSchema &&
                            this.DefaultXmlSchema == other.DefaultXmlSchema &&
                            this.RecordStatus == other.RecordStatus &&
                            this.LastUpdatedDate == other.LastUpdatedDate &&
                            this.LastUpdatedBy == other.LastUpdatedBy &&
                            this.Tag == other.Tag &&
                            this.IsActive == other.IsActive;
            return equal;
        }

        /// <summary>
        /// Returns false for null and for objects that are not this type or derived from it;
        /// otherwise it defers to the typed Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            Boolean equal = false;
            if (obj == null)
                return equal;

            if (obj is PayrollExportTemplateModel)
                equal = Equals(obj as PayrollExportTemplateModel);

            return equal;
        }

        /// <summary>
        /// Mixes the fields with a multiply-and-add pattern. Tag and IsActive are left out, which
        /// still keeps equal records hashing alike because Equals checks them as well. The
        /// arithmetic wraps on overflow in the default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 55588843;

            hash = hash * -1521134295 + this.PayrollExportTemplateId.GetHashCode();
            hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.TemplateName);
            hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.XmlSchema);
            hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.DefaultXmlSchema);
            hash = hash * -1521134295 + this.RecordStatus.GetHashCode();
            hash = hash * -1521134295 + this.LastUpdatedDate.GetHashCode();
            hash = hash * -1521134295 + this.LastUpdatedBy.GetHashCode();

            return hash;
        }

        /// <summary>
        /// Two nulls are equal, and a null left side against a non-null right side is not.
        /// Otherwise the typed Equals also handles a null right side.
        /// </summary>
        public static bool operator ==(PayrollExportTemplateModel x, PayrollExportTemplateModel y)
        {
            if (Object.ReferenceEquals(x, null) && Object.ReferenceEquals(y, null))
                return true;

            if (Object.ReferenceEquals(x, null))
                return false;

            return x.Equals(y);
        }

        /// <summary>
        /// Negates ==, so both operators agree on every null case.
        /// </summary>
        public static bool operator !=(PayrollExportTemplateModel x, PayrollExportTemplateModel y)
        {
            Boolean notEqual = !(x == y);
            return notEqual;
        }
        #endregion

        /// <summary>
        /// Returns true when XmlSchema parses as XML; any exception from parsing gives false
        /// instead of propagating to the caller.
        /// </summary>
        public bool IsValid()
        {
            bool isValid = false;
            try
            {
                // Only XmlSchema is checked, not DefaultXmlSchema. A null or malformed layout
                // makes Parse throw, and the method returns false.
                XDocument xDoc = XDocument.Parse(this.XmlSchema);
                if (xDoc != null)
                    isValid = true;
            }
            catch (Exception)
            {
                isValid = false;
            }
            
            return isValid;
            
        }
    }
}
