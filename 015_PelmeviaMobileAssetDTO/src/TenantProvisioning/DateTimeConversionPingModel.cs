/*
 * Captures one moment from DateTime.UtcNow in several forms (UTC, local, unspecified kind and two
 * offset values), along with the machine's time zone names and its current UTC offset.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.TenantProvisioning
{
	/// <summary>
	/// Snapshot of the server's current time in its different representations along with its time zone details.
	/// </summary>
	public class DateTimeConversionPingModel : ICloneable
	{
		public DateTime UtcDateTime { get; set; }

		public DateTime LocalDateTime { get; set; }

		public DateTime UnspecifiedDateTime { get; set; }

		public DateTimeOffset Utc { get; set; }

		public DateTimeOffset Local { get; set; }

		public string TimeZoneDayLightName { get; set; }

		public string TimeZoneStandardName { get; set; }

		public string CurrentTimeZoneUtcOffset { get; set; }

		public DateTimeConversionPingModel()
		{
			// Read once so that every representation describes the same instant.
			DateTime utcNow = DateTime.UtcNow;
			UtcDateTime = utcNow;
			LocalDateTime = utcNow.ToLocalTime();
			// Same clock value as UTC, but with Kind cleared.
			UnspecifiedDateTime = DateTime.SpecifyKind(utcNow, DateTimeKind.Unspecified);
			Utc = new DateTimeOffset(utcNow);
			Local = new DateTimeOffset(LocalDateTime);

			TimeZone currentZone = TimeZone.CurrentTimeZone;
			TimeZoneDayLightName = currentZone.DaylightName;
			TimeZoneStandardName = currentZone.StandardName;
			CurrentTimeZoneUtcOffset = currentZone.GetUtcOffset(LocalDateTime).ToString();
		}

		/// <summary>
		/// Shallow copy; the constructor does not run again, so the clone keeps the original
		/// timestamps.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
