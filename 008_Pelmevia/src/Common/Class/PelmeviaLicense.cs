using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Decodes a licence key. No decoder is part of this build: every key is refused, so no
    /// licence is ever granted and the licence checks keep their defaults.
    /// </summary>
    public class PelmeviaLicense
    {
        public bool Decode(string license, string schema, out Value value)
        {
            value = null;
            return false;
        }

        /// <summary>
        /// One decoded licence; NextLicense chains the licences of the other applications.
        /// </summary>
        public class Value
        {
            public WtApplicationId AppId { get; set; }
            public Value NextLicense { get; set; }
            public DateTime LicenseExpiration { get; set; }
            public UInt64 LicenseBits { get; set; }
            public bool IsAuthenticatedToshare { get; set; }
            public string LicenseType { get; set; }
            public int LicenseUserCount { get; set; }
            public UInt32 LicenseCRC { get; set; }

            /// <summary>
            /// WtLicenseBits values are bit positions.
            /// </summary>
            public bool IsLicenseBitSet(WtLicenseBits bit)
            {
                return bit >= 0 && (LicenseBits & (1UL << (int)bit)) != 0;
            }

            public bool IsFundingModule()
            {
                return IsLicenseBitSet(WtLicenseBits.FeatureFunding);
            }
        }
    }
}
