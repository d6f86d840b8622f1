/*
 * Sales tax code data in two layers: the base model holds names, descriptions, language labels,
 * taxable and default flags and a row version, and the derived model adds the id and record
 * status. FromWTObj builds a base model from a WtSalesTaxCode entity.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    using System;
    using Pelmevia.MobileAsset.Model;

    [Serializable]
    public class SalesTaxCodeBaseModel
    {
        public string SalesTaxCodeName { get; set; }
        public string SalesTaxCodeLangLabel { get; set; }
        public string SalesTaxCodeDesc { get; set; }
        public string SalesTaxCodeDescLangLabel { get; set; }
        public bool SalesTaxCodeTaxable { get; set; }
        public bool SalesTaxCodeDefault { get; set; }
        public byte[] SalesTaxCodeRowVerson { get; set; }

        /// <summary>
        /// Copies fields one by one into a new base model; the row version array is shared by
        /// reference rather than cloned, and a null taxCode throws NullReferenceException.
        /// </summary>
        public static SalesTaxCodeBaseModel FromWTObj(WtSalesTaxCode taxCode)
        {
            SalesTaxCodeBaseModel value = new SalesTaxCodeBaseModel();

            value.SalesTaxCodeName = taxCode.SalesTaxCodeName;
            value.SalesTaxCodeDesc = taxCode.SalesTaxCodeDesc;
            value.SalesTaxCodeLangLabel = taxCode.SalesTaxCodeLangLabel;
            value.SalesTaxCodeDescLangLabel = taxCode.SalesTaxCodeDescLangLabel;
            value.SalesTaxCodeRowVerson = taxCode.SalesTaxCodeRowVerson;
            value.SalesTaxCodeTaxable = taxCode.SalesTaxCodeTaxable;

            return value;
        }
    }

    [Serializable]
    public class SalesTaxCodeModel : SalesTaxCodeBaseModel
    {
        public int SalesTaxCodeId { get; set; }
        public short? SalesTaxCodeRecordStatus { get; set; }
    }
}
