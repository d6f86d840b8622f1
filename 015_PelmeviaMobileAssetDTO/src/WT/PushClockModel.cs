/*
 * Plain data carriers for clock devices and payroll setup, with no methods beyond constructors and
 * a few property aliases. Most constructors replace null strings with empty strings, set
 * non-nullable DateTime fields to DateTime.MinValue and nullable dates to null, and set
 * RecordStatus to 1, so a new instance reads as blank rather than null. The payroll, absence and
 * holiday models instead default their record status to WebbEnums.RecordStatusEnum.Available.
 * Several of them expose second property names that read and write the same storage as the
 * original ones, so either name fills the same object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.WT
{

    /// <summary>
    /// Every text field starts as an empty string and every numeric field as zero, so a new
    /// instance has no nulls.
    /// </summary>
    public class PushClockBioDataModel
    {
        public string SN { get; set; }
        public string PIN { get; set; }
        public short No { get; set; }
        public short Index { get; set; }
        public short Valid { get; set; }
        public short Duress { get; set; }
        public short Type { get; set; }
        public string MajorVer { get; set; }
        public string MinorVer { get; set; }
        public short Format { get; set; }
        public string TMP { get; set; }

        public PushClockBioDataModel()
        {
            SN = "";
            PIN = "";
            No = 0;
            Index = 0;
            Valid = 0;
            Duress = 0;
            Type = 0;
            MajorVer = "";
            MinorVer = "";
            Format = 0;
            TMP = "";
        }
    }

    public class PushClockTypeModel
    {
        public int ClockTypeId { get; set; }
        
        public string ClockTypeName { get; set; }

        public short RecordStatus { get; set; }

        public PushClockTypeModel()
        {
            ClockTypeId = 0;
            ClockTypeName = "";
            // RecordStatus starts at 1 rather than 0, and the privilege and verify-mode lookups
            // below use the same default.
            RecordStatus = 1;
        }
    }

    public class PushClockPrivilegeModel
    {
        public int PrivilegeId { get; set; }

        public string PrivilegeName { get; set; }

        public short RecordStatus { get; set; }

        public PushClockPrivilegeModel()
        {
            PrivilegeId = 0;
            PrivilegeName = "";
            RecordStatus = 1;
        }
    }

    public class PushClockVerifyModeModel
    {
        public int VerifyModeId { get; set; }

        public string VerifyModeName { get; set; }

        public short RecordStatus { get; set; }

        public PushClockVerifyModeModel()
        {
            VerifyModeId = 0;
            VerifyModeName = "";
            RecordStatus = 1;
        }
    }

    public class PushClockInfoModel
    {
        public string SN { get; set; }
        public string InfoKey { get; set; }
        public string InfoValue { get; set; }
        public DateTime FirstEntryUtcDt { get; set; }
        public DateTime LastModifyUtcDt { get; set; }

        public PushClockInfoModel()
        {
            SN = "";
            InfoKey = "";
            InfoValue = "";
            // These dates are not nullable, so DateTime.MinValue is their starting value, and code
            // that checks for an unset date must compare against it rather than against null.
            FirstEntryUtcDt = DateTime.MinValue;
            LastModifyUtcDt = DateTime.MinValue;
        }
    }

    public class PushClockInterfaceModel
    {
        public string SN { get; set; }
        public string Body { get; set; }
        public string Table { get; set; }
        public string Stamp { get; set; }
        public string Options { get; set; }
        public string Language { get; set; }
        public string PushVer { get; set; }
        public string Type { get; set; }
        public int StaleAfterMinutes { get; set; }
        public int MaxSelect { get; set; }

        public PushClockInterfaceModel()
        {
            SN = "";
            Body = "";
            Table = "";
            Stamp = "";
            Options = "";
            Language = "";
            PushVer = "";
            Type = "";
            // These are the only defaults in this class that are not empty strings, so a caller
            // that never sets them gets 5 and 50.
            StaleAfterMinutes = 5;
            MaxSelect = 50;
        }
    }

    public class PushClockModel
    {
        public string SN { get; set; }
        public DateTime FirstInitializeUtcDt { get; set; }
        public DateTime LastModifyUtcDt { get; set; }
        /// <summary>
        /// Both check times are nullable and the constructor leaves them null, unlike the
        /// initialize and modify times, which start at DateTime.MinValue.
        /// </summary>
        public DateTime? LastHeartbeatUtcDt { get; set; }
        public DateTime? LastInfoCheckUtcDt { get; set; }
        public int ClockTypeId { get; set; }
        public bool IsFingerprintSupported { get; set; }
        public bool IsFaceSupported { get; set; }
        public string ClockTimeZone { get; set; }
        public short RecordStatus { get; set; }
        /// <summary>
        /// SiteId gets no default and stays null, while the constructor sets SiteName to empty.
        /// </summary>
        public int? SiteId { get; set; }
        public string SiteName { get; set; }
        public string ClockDescription { get; set; }

        public List<TimeEmployeeClockModel> TimeEmployeeClocks { get; set; }
        public bool IsNew { get; set; }

        public PushClockModel()
        {
            SN = "";
            FirstInitializeUtcDt = DateTime.MinValue;
            LastModifyUtcDt = DateTime.MinValue;
            // The default type is the enum member cast to int, so a new clock carries that type
            // until ClockTypeId is set.
            ClockTypeId = (int)ClockTypeEnum.OC3G;
            IsFingerprintSupported = false;
            IsFaceSupported = false;
            ClockTimeZone = "";
            RecordStatus = 1;
            ClockDescription = "";
            SiteName = "";

            // Starting with an empty list lets callers add assignments without a null check; IsNew
            // is not set and starts false.
            TimeEmployeeClocks = new List<TimeEmployeeClockModel>();
        }
    }

    public class TimeEmployeePushClockAssignmentModel
    {
	    public string SN { get; set; }
	    public string ClockDescription { get; set; }
	    public int? SiteId { get; set; }
	    public string SiteName { get; set; }
        public int EmployeeId { get; set; }
        public string EmployeeNumber { get; set; }
        public bool AssignedToClock { get; set; }
        public string AssignmentStatus { get; set; }

        public TimeEmployeePushClockAssignmentModel()
        {
            // Only the employee fields get defaults here, so SN, ClockDescription, SiteId and
            // SiteName start null.
            EmployeeId = 0;
            EmployeeNumber = "";
            AssignedToClock = false;
            AssignmentStatus = "";
        }
    }

    /// <summary>
    /// Declares the same first six members and defaults as PushClockFingerprintModel, which adds a
    /// name, two timestamps and a flag.
    /// </summary>
    public class PushClockFaceModel
    {
        public string SN { get; set; }
        public string PIN { get; set; }
        public int FID { get; set; }
        public int Size { get; set; }
        public short Valid { get; set; }
        public string TMP { get; set; }

        public PushClockFaceModel()
        {
            SN = "";
            PIN = "";
            FID = 0;
            Size = 0;
            Valid = 0;
            TMP = "";
        }
    }

    public class PushClockFingerprintModel
    {
        public string SN { get; set; }
        public string PIN { get; set; }
        public int FID { get; set; }
        public int Size { get; set; }
        public short Valid { get; set; }
        public string TMP { get; set; }

        public string FIDName { get; set; }
        public DateTime CreateDateUTC { get; set; }
        public DateTime UpdateDateUTC { get; set; }
        public bool MasterFl { get; set; }

        public PushClockFingerprintModel()
        {
            SN = "";
            PIN = "";
            FID = 0;
            Size = 0;
            Valid = 0;
            TMP = "";

            // The members beyond the face model's shape start empty, at DateTime.MinValue, and
            // false.
            FIDName = "";
            CreateDateUTC = DateTime.MinValue;
            UpdateDateUTC = DateTime.MinValue;
            MasterFl = false;
        }
    }

    public class PushClockCommandModel
    {
        public string SN { get; set; }
        public int QueueId { get; set; }
        public string CommandPayload { get; set; }
        public DateTime CommandDateUTC { get; set; }
        public DateTime? RequestDateUTC { get; set; }
        public DateTime? ResponseDateUTC { get; set; }
        public string ResponseValue { get; set; }

        public PushClockCommandModel()
        {
            SN = "";
            QueueId = 0;
            CommandPayload = "";
            CommandDateUTC = DateTime.MinValue;
            RequestDateUTC = null;
            ResponseDateUTC = null;
            // ResponseValue starts null rather than empty, unlike the other strings here, so
            // readers must handle null; the request and response times also stay null until set.
            ResponseValue = null;
        }
    }

    public class PushClockUserModel
    {
        public string SN { get; set; }
        public string PIN { get; set; }
        public string Name { get; set; }
        public int Pri { get; set; }
        public string Passwd { get; set; }
        public string Card { get; set; }
        public int Grp { get; set; }
        public string TZ { get; set; }
        public int VerifyMode { get; set; }
        public DateTime CreateUtcDt { get; set; }
        public DateTime UpdateUtcDt { get; set; }
        public short RecordStatus { get; set; }

        public PushClockUserModel()
        {
            SN = "";
            PIN = "";
            Name = "";
            Pri = 0;
            Passwd = "";
            Card = "";
            // These three start with fixed values rather than blanks, and every user model,
            // including the extended one, begins with them.
            Grp = 1;
            TZ = "0000000000000000";
            VerifyMode = 128;
            CreateUtcDt = DateTime.MinValue;
            UpdateUtcDt = DateTime.MinValue;
            RecordStatus = 1;
        }
    }

    public class PushClockUserExtendedInfoModel : PushClockUserModel
    {
        public int RecheckMin { get; set; }
        public int LockoutOverride { get; set; }
        public string User1to1FpThreshold { get; set; }

        /// <summary>
        /// The base constructor runs first, so an extended instance also carries every
        /// PushClockUserModel default before these three fields are set.
        /// </summary>
        public PushClockUserExtendedInfoModel()
        {
            RecheckMin = 0;
            LockoutOverride = 0;
            User1to1FpThreshold = "";
        }
    }

    public class PushClockAttendanceLogModel
    {
        public string SN { get; set; }
        public string PIN { get; set; }
        public DateTime Punch { get; set; }
        public short AttendanceState { get; set; }
        public int VerifyMode { get; set; }
        public string WorkCode1 { get; set; }
        public string Reserved1 { get; set; }
        public string Reserved2 { get; set; }

        public string JobCode1 { get; set; }
        public string JobCode2 { get; set; }
        public string JobCode3 { get; set; }
        public string JobCode4 { get; set; }
        public string JobCode5 { get; set; }
        public string JobCode6 { get; set; }
        public string TipCode1 { get; set; }
        public string TipCode2 { get; set; }
        public string TipCode3 { get; set; }

        public DateTime CreateDateUTC { get; set; }
        /// <summary>
        /// The two later dates are nullable and start null, while CreateDateUTC starts at
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? SelectedDateUTC { get; set; }
        public DateTime? ProcessedDateUTC { get; set; }

        public PushClockAttendanceLogModel()
        {
            SN = "";
            PIN = "";
            Punch = DateTime.MinValue;
            AttendanceState = 0;
            VerifyMode = 0;
            WorkCode1 = "";
            Reserved1 = "";
            Reserved2 = "";

            JobCode1 = "";
            JobCode2 = "";
            JobCode3 = "";
            JobCode4 = "";
            JobCode5 = "";
            JobCode6 = "";
            TipCode1 = "";
            TipCode2 = "";
            TipCode3 = "";

            CreateDateUTC = DateTime.MinValue;
            SelectedDateUTC = null;
            ProcessedDateUTC = null;
        }
    }

    public class PayrollSettingsModel
    {
        public string PayrollExportCompanyId { get; set; }

        /// <summary>
        /// With the attribute's error flag set to true, any code that reads or writes this property
        /// fails to compile, though the property is still declared on the type.
        /// </summary>
        [Obsolete("", true)]
        public string PayrollExportDirectory { get; set; }
        public string PayrollExportTypeCode { get; set; }
        public DateTime PayrollPayPeriodFirstStartDate { get; set; }
        public Int16 PayrollPayPeriodId { get; set; }

        /// <summary>
        /// Shares storage with PayrollPayPeriodId through casts, so setting either one changes the
        /// other. No range check is made, so an id with no named enum member still casts without
        /// error.
        /// </summary>
        public PayPeriodTypeEnum PayPeriodType
        {
            get => (PayPeriodTypeEnum)PayrollPayPeriodId;
            set => PayrollPayPeriodId = (short)value;
        }

        public Int16 PayrollPayPeriodStartDay1 { get; set; }
        public Int16 PayrollPayPeriodStartDay2 { get; set; }
        public Int16 PayrollPayPeriodStartDayOfWeek { get; set; }
    }

    public class PayrollCodeModel
    {
        public int ImportRowNumber { get; set; }
        public int PayCdId { get; set; }
        /// <summary>
        /// PayrollCodeCode below has only a setter, so it can fill this field under the other name
        /// but can never be read back.
        /// </summary>
        public string PayCdPayrollCode { get; set; }

        /// <summary>
        /// mapped to <see cref="PayCdPayrollCode"/>.
        /// </summary>
        public string PayrollCodeCode { set => PayCdPayrollCode = value; }

        public string PayCdName { get; set; }

        /// <summary>
        /// mapped to <see cref="PayCdName"/>.
        /// </summary>
        public string PayrollCodeName
        {
            // Getter and setter both forward to PayCdName, so setting PayrollCodeName to "Regular"
            // makes PayCdName read "Regular" as well; there is no separate storage.
            get => PayCdName;
            set => PayCdName = value;
        }
        public short PayCdType { get; set; }

        /// <summary>
        /// mapped to <see cref="PayCdType"/>.
        /// </summary>
        public short PayrollCodeType
        {
            get => PayCdType;
            set => PayCdType = value;
        }
        public string QbEntityRefListId { get; set; }
        public short PayCdRecordStatus { get; set; }
        public byte[] PayCdRowVersion { get; set; }

        public PayrollCodeModel()
        {
            // New codes start with the Available record status, while PayCdRowVersion and the
            // strings stay null.
            PayCdRecordStatus = (int)WebbEnums.RecordStatusEnum.Available;
        }
    }

    /// <summary>
    /// A narrower projection of PayrollCodeModel that holds only the id, code and name, with no
    /// aliases or defaults.
    /// </summary>
    public class PayrollCodeSearchModel
    {
        public int PayCdId { get; set; }
        public string PayCdPayrollCode { get; set; }
        public string PayCdName { get; set; }
    }

    public class AbsenceCodeModel
    {
        public int ImportRowNumber { get; set; }
        public int AbsCdId { get; set; }
        public string AbsCdName { get; set; }

        /// <summary>
        /// mapped to <see cref="AbsCdName"/>.
        /// </summary>
        public string AbsenceCodeName
        {
            // As in PayrollCodeModel, each alias in this class forwards both ways to its AbsCd
            // field, so the two names can never hold different values.
            get => AbsCdName;
            set => AbsCdName = value;
        }

        public int AbsCdPayCdId { get; set; }
        /// <summary>
        /// The payroll code's id, code and name sit side by side as separate fields, and nothing in
        /// this class keeps them consistent with each other.
        /// </summary>
        public string AbsCdPayCdCode { get; set; }

        /// <summary>
        /// mapped to <see cref="AbsCdPayCdCode"/>.
        /// </summary>
        public string AbsenceCodePaycdCode
        {
            get => AbsCdPayCdCode;
            set => AbsCdPayCdCode = value;
        }

        public string AbsCdPayCdName { get; set; }
        public int AbsCdDefaultTime { get; set; }

        /// <summary>
        /// mapped to <see cref="AbsCdDefaultTime"/>.
        /// </summary>
        public int AbsenceCodeDefaultTime
        {
            get => AbsCdDefaultTime;
            set => AbsCdDefaultTime = value;
        }

        public Int16 AbsCdSort { get; set; }
        public Int16 AbsCdPaid { get; set; }

        /// <summary>
        /// mapped to <see cref="AbsCdPaid"/>.
        /// </summary>
        public Int16 AbsenceCodePaid
        {
            get => AbsCdPaid;
            set => AbsCdPaid = value;
        }

        public Int16 AbsCdOvertime { get; set; }

        /// <summary>
        /// mapped to <see cref="AbsCdOvertime"/>.
        /// </summary>
        public Int16 AbsenceCodeOvertime
        {
            get => AbsCdOvertime;
            set => AbsCdOvertime = value;
        }

        public Int16 AbsCdRecordStatus { get; set; }
        public byte[] AbsCdRowVersion { get; set; }

        public AbsenceCodeModel()
        {
            // New absence codes start with the Available status; the other numbers start at zero
            // and the strings at null.
            AbsCdRecordStatus = (int)WebbEnums.RecordStatusEnum.Available;
        }
    }

    public class HolidayCodeModel
    {
        public int HolCdId { get; set; }
        public string HolCdName { get; set; }
        public DateTime HolCdDate { get; set; }
        public string HolCdProcessed { get; set; }
        public short HolCdRecordStatus { get; set; }
        public byte[] HolCdRowVersion { get; set; }
        public int AbsenceCodeId { get; set; }
        public string AbsenceCode { get; set; }

        public HolidayCodeModel()
        {
            HolCdRecordStatus = (int)WebbEnums.RecordStatusEnum.Available;
            // Besides the Available status, a new holiday starts with HolCdProcessed set to "N",
            // and its other strings, including AbsenceCode, start null.
            HolCdProcessed = "N";
        }
    }

    /// <summary>
    /// A search result shape with no constructor, so every string starts null.
    /// </summary>
    public class ScheduleTemplateSearchModel
    {
        public int ScheduleTemplateId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
