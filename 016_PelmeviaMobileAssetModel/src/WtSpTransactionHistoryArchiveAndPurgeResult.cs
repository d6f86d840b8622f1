/*
 * Plain holder that pairs host and application-option values with two UTC-normalized timestamps.
 * Only the two DateTime? setters do any work: they leave null as null and coerce any other value
 * to Kind Utc. ApplicationId starts at 0 through its backing field, and every other member is an
 * independent auto-property.
 */
using System;

namespace Pelmevia.MobileAsset.Model

{ 	using Pelmevia.Common.Interface;


	public class WtSpTransactionHistoryArchiveAndPurgeResult 
	{
		public string DomainAndHost
		{
			get;
			set;
		}
		public Nullable<DateTime> UtcDateOnAppOptionTable
		{
			get { return _fldUtcDateOnAppOptionTable; }
			// Same rule as the other dates here. An Unspecified value keeps its clock reading and
			// is only relabeled Utc, while a Local value is shifted, e.g. Local 14:00 at UTC+1
			// becomes 13:00 Utc.
			set { _fldUtcDateOnAppOptionTable = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldUtcDateOnAppOptionTable;

		public string AppOptionCode
		{
			get;
			set;
		}
		public short ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		private short _fldApplicationId = 0;

		public string AppOptionName
		{
			get;
			set;
		}
		public string AppOptionNameLangLabel
		{
			get;
			set;
		}
		public string AppOptionSection
		{
			get;
			set;
		}
		public string AppOptionSectionLangLabel
		{
			get;
			set;
		}
		public string AppOptionValue
		{
			get;
			set;
		}
		public string AppOptionType
		{
			get;
			set;
		}
		public string AppOptionDescription
		{
			get;
			set;
		}
		public string AppOptionDescLangLabel
		{
			get;
			set;
		}
		public short AppOptionRecordStatus
		{
			get;
			set;
		}
		public byte[] AppOptionRowVersion
		{
			get;
			set;
		}
		public short LicenseVersion
		{
			get;
			set;
		}
		public Nullable<Guid> AppOptionLastUpdatedBy
		{
			get;
			set;
		}
		public Nullable<DateTime> AppOptionLastUpdatedDate
		{
			get { return _fldAppOptionLastUpdatedDate; }
			set { _fldAppOptionLastUpdatedDate = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldAppOptionLastUpdatedDate;

	}
}
