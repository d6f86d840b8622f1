/*
 * TimeEmployeeDemographicsModel is a serializable record of one employee's demographics. Birth
 * date, gender, race and marital status are each held as a pair of encrypted and decrypted
 * strings. It also carries a row version and a nullable int ChangeType.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.WT
{
    [Serializable]
    public class TimeEmployeeDemographicsModel
    {
        public int EmployeeId { get; set; }
        public string BirthDateEncrypted { get; set; }
        public string BirthDateDecrypted { get; set; }
        public string GenderEncrypted { get; set; }
        public string GenderDecrypted { get; set; }
        public string RaceEncrypted { get; set; }
        public string RaceDecrypted { get; set; }
        public string MaritalStatusEncrypted { get; set; }
        public string MaritalStatusDecrypted { get; set; }
        public byte[] EmployeeDemographicsRowVersion { get; set; }
        public int? ChangeType { get; set; }
    }
}
