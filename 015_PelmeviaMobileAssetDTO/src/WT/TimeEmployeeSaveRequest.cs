/*
 * Names a bulk save request for TimeEmployeeModelInfo items and a result type that reuses
 * TimeEmployeeSearchModel; neither adds members.
 */
using System.Linq.Expressions;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
namespace Pelmevia.MobileAsset.DTO.WT
{
    public class TimeEmployeeSaveRequest : BulkSaveRequest <TimeEmployeeModelInfo>
    {
    }

    public class TimeEmployeeSaveResult : TimeEmployeeSearchModel
    {
    }
}
