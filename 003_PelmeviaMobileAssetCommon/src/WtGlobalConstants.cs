using System;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.Common
{
	/// <summary>
	/// WTArg.cs contains constants also in WT
    /// They are moved here to avoid defining everything twice and possibility of conflicts
	/// Any more constants should be defined here instead of in WTArg.cs
	/// </summary>
	public class WtGlobalConstants
	{

        /// <summary>
        /// 4294967296 is 2^32, so this is 4095 shifted into the upper 32 bits: 4095 * 2^32 =
        /// 17587891077120, which is the same as MakeLong(4095, 0).
        /// </summary>
        public const long ServerCheckoutDeviceNumber = 4294967296L * 4095;
        /// <summary>
        /// 4611686018427387904 is 2^62, the top bit below the sign bit of a long. An offset of this
        /// size keeps the result positive.
        /// </summary>
        public const long ServerNonCheckoutBatchNumberOffset = 4611686018427387904;

        public const string MobileFilterAllDataFilter = "MOBILE_FILTER_ALL_DATA";
	    public const string MobileFilterAllDataFilterDesc = "No Filter(All Data)";

	    public const string RedisPrefixMobileDataKeyword = "MobileDevicePendingData";

		/// <summary>
		/// SQL_MIN_DATE and SQL_MAX_DATE are built with DateTimeKind.Utc, so any comparison against
		/// them needs UTC values.
		/// </summary>
		public static readonly DateTime SQL_MIN_DATE = new DateTime(1810, 4, 16, 0, 0, 0, 0, DateTimeKind.Utc);

		public static readonly DateTime SQL_MAX_DATE = new DateTime(9077, 2, 24, 0, 0, 0, 0, DateTimeKind.Utc);

        public const string EmailAddressTo = "AddressTo";
        public const string EmailPort = "Port";
        public const string EmailSubject = "Subject";
        public const string EmailContent = "Content";

        /// <summary>Concatenate the lower 32 bits of "highWord" and the lower 32 bits of "lowWord" into a single long, e.g. MakeLong(0, 0x12345678) == 0x12345678 == 305419896; MakeLong(0x12345678, 0) == 0x1234567800000000 == 1311768464867721216</summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining
        )]
        public static long MakeLong(
            int highWord,
            int lowWord
        ) {
            // The cast to uint comes before the widening so that a negative lowWord does not
            // sign-extend over the high half. For example, MakeLong(1, -1) == 0x1FFFFFFFF.
            ulong result = ( (ulong)(uint)highWord << 0x20 ) | (uint)lowWord;
            return (long)result;
        }

	}

}
