/*
 * Holds one gender record with its code, name, a status that a new instance sets to 1, and a
 * row-version byte array.
 */
namespace Pelmevia.MobileAsset.DTO.WT
{
    public class GenderModel
    {
        public GenderModel()
        {
            GenderRecordStatus = 1;
        }
        public int GenderId { get; set; }
        public string GenderCode { get; set; }
        public string GenderName { get; set; }
        public short GenderRecordStatus { get; set; }
        public byte[] GenderRowVersion { get; set; }
    }
}
