/*
 * Holds one race entry with its id, code, name and row version. RaceRecordStatus is set to 1 on
 * construction.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class RaceModel
    {
        public Int32 RaceId { get; set; }
        public string RaceCode { get; set; }
        public string RaceName { get; set; }
        public Int16 RaceRecordStatus { get; set; }
        public byte[] RaceRowVersion { get; set; }

        public RaceModel()
        {
            RaceRecordStatus = 1;
        }
    }
}
