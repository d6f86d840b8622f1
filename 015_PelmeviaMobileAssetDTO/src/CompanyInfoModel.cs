/*
 * Company contact details tied to a site: name, email, website, phone, fax, addresses and a row
 * version byte array. The constructor starts the address list empty.
 */
using Pelmevia.Common.Interface;
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.DTO
{
  [Serializable]
  public class CompanyInfoModel
  {
    public CompanyInfoModel() { CompanyAddresses = new List<AddressModel>(); }
    
    public int SiteId { get; set; }
    public string SiteName { get; set; }
    public string CompanyName { get; set; }
    public string CompanyEmail { get; set; }
    public string CompanyWebsite { get; set; }
    public byte[] CompanyRowVersion { get; set; }
    public PhoneModel CompanyPhone { get; set; }
    public PhoneModel CompanyFax { get; set; }
    public List<AddressModel> CompanyAddresses { get; set; }
    public int AddressTypeFormId { get; set; }
  }
}
