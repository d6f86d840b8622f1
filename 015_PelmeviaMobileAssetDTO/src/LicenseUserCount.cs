/*
 * Current and other reader and writer counts for a license, with a copy constructor.
 */
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    public class LicenseUserCount
    {
        /// <summary>
        /// The chained assignment sets all four counts to zero, which matches the int defaults.
        /// </summary>
        public LicenseUserCount()
        {
            OtherReaderCount = OtherWriterCount = CurrentReaderCount = CurrentWriterCount =0;
        }
        /// <summary>
        /// Copies all four counts from other; passing null throws NullReferenceException.
        /// </summary>
        public LicenseUserCount(LicenseUserCount other)
        {
            CurrentWriterCount = other.CurrentWriterCount;
            CurrentReaderCount = other.CurrentReaderCount;
            OtherWriterCount = other.OtherWriterCount;
            OtherReaderCount = other.OtherReaderCount;
        }
        public int CurrentWriterCount { get; set; }

        public int CurrentReaderCount { get; set; }

        public int OtherWriterCount { get; set; }

        public int OtherReaderCount { get; set; }
    }
}
