/*
 * Names form field ids as explicit integers, where most names end in a number matching the leading
 * digits of the value, as AssetTag200 = 200001 and ItemType1100 = 1100002. Members are not listed
 * in numeric order, so the number, not the position, identifies a field.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtFfmId
    {
        AssetTag200 = 200001,
        /// <summary>
        /// AssetTag200 and AssetTag252 are separate ids under different prefixes.
        /// </summary>
        AssetTag252 = 252001,
        AssetSerialNumber200 = 200009,
        AssetTypeNumber201 = 201001,
        ItemType1100 = 1100002,
        AssetClassDescription201 = 201003,
        DepreciationClassName201 = 201004,
        ManufacturerName201 = 201005,
        CategoryDescription201 = 201006,
        SupplierCode201 = 201008,
        FundingName203 = 203001,

        RoleName116 = 116001,

        CustomerNumber104 = 104001,
        ManufacturerName105 = 105001,
        SiteName107 = 107001,
        LocationCode108 = 108001,
        SupplierNumber109 = 109001,

        EmployeeNumber112 = 112001,
        EmployeeWorkEmail112 = 112005,
        EmployeePayRateEF112 = 112071,
        BadgeNo112 = 112037,
        /// <summary>
        /// ClockUserId has no suffix; its value carries the employee prefix 112.
        /// </summary>
        ClockUserId = 112092,

        DepartmentCode118 = 118001,
        ContractNumber117 = 117001,

        /// <summary>
        /// Here the suffix 209 does not match the value, whose leading digits are 100.
        /// </summary>
        DepreciationClass209 = 100016,
        ReportScheduleName308 = 308001,
        ReportName308 = 308019,

        DCFLabel400 = 400001,

        PurchaseOrderNumber1160 = 1160026, // For audit purpose, using element number from customization T41 for supplier mobile.

        TaskName280 = 280001,

        ScheduleTemplateName1600 = 1600001,

        PayrollCodeCode1601 = 1601001,
        PayrollCodeName1601 = 1601002,

        AbsenceCodeName1602 = 1602001,

        HolidayCodeName1603 = 1603001,
        HolidayCodeDate1603 = 1603002,

        PushClockPrivilegeId1605 = 1605001,
        PushClockPrivilegeName1605 = 1605002,
        PushClockTypeDesc1606 = 1606001,
        PushClockVerifyModeId1607 = 1607001,
        PushClockVerifyModeName1607 = 1607002,

        GenderCode1609  = 1609001,
        GenderName1609  = 1609002,
        RaceCode1610    = 1610001,
        RaceName1610    = 1610002,

        OvertimeRulesEF1611 = 1611009,

        EmployeeBaseTZ112 = 112056,


        //FfmIds from TransEdit.ascx.vb:

        Add100 = 100002,
        CheckIn100 = 100003,
        CheckOut100 = 100004,
        Move100 = 100010,
        Audit100 = 100013,
        Dispose100 = 100017,
        Convert100 = 100076,
        /// <summary>
        /// Year100 to Minute100 run 100058 to 100062, while Second100 is 100085, outside that run.
        /// </summary>
        Year100 = 100058,
        Month100 = 100059,
        Day100 = 100060,
        Hour100 = 100061,
        Minute100 = 100062,
        Second100 = 100085,
        Remove100 = 100110,
        Adjust100 = 100112,
        Pick100 = 100124,
        Receive100 = 100120,
        AutoBuild100 = 100134,

    }
}
