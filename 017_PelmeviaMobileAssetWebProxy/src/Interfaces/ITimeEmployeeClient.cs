using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface ITimeEmployeeClient : IClientBase, IDisposable
    {
        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <returns>Employee list output.</returns>
        Task<PelmeviaResult<List<TT>>> GetTimeEmployeeAsyncAs<TT>()
            where TT : TimeEmployeeSearchModel;

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <returns>Employee list output.</returns>
        PelmeviaResult<List<TT>> GetTimeEmployeeAs<TT>()
            where TT : TimeEmployeeSearchModel;

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <returns>Employee list result.</returns>
        Task<PelmeviaResult<List<TimeEmployeeSearchModel>>> GetTimeEmployeeAsync();

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <returns>Employee list result.</returns>
        PelmeviaResult<List<TimeEmployeeSearchModel>> GetTimeEmployee();

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list output.</returns>
        Task<PelmeviaResult<List<TT>>> GetTimeEmployeeAsyncAs<TT>(string val)
            where TT : TimeEmployeeSearchModel;

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list output.</returns>
        PelmeviaResult<List<TT>> GetTimeEmployeeAs<TT>(string val)
            where TT : TimeEmployeeSearchModel;

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list result.</returns>
        Task<PelmeviaResult<List<TimeEmployeeSearchModel>>> GetTimeEmployeeAsync(string val);

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list result.</returns>
        PelmeviaResult<List<TimeEmployeeSearchModel>> GetTimeEmployee(string val);

        /// <summary>
        /// This method is used to get TimeEmployeeManagers list.
        /// </summary>
        /// <typeparam name="TT">TimeEmployeeManagers List output.</typeparam>
        /// <returns>TimeEmployeeManagers list output.</returns>
        Task<PelmeviaResult<List<TT>>> GetTimeEmployeeManagersAsyncAs<TT>()
            where TT : TimeEmployeeManagerModel;

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <returns>Employee list output.</returns>
        PelmeviaResult<List<TT>> GetTimeEmployeeManagersAs<TT>()
            where TT : TimeEmployeeManagerModel;

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <returns>Employee list result.</returns>
        Task<PelmeviaResult<List<TimeEmployeeManagerModel>>> GetTimeEmployeeManagersAsync();

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <returns>Employee list result.</returns>
        PelmeviaResult<List<TimeEmployeeManagerModel>> GetTimeEmployeeManagers();

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list output.</returns>
        Task<PelmeviaResult<List<TT>>> GetTimeEmployeeManagersAsyncAs<TT>(string val)
            where TT : TimeEmployeeManagerModel;

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list output.</returns>
        PelmeviaResult<List<TT>> GetTimeEmployeeManagersAs<TT>(string val)
            where TT : TimeEmployeeManagerModel;

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list result.</returns>
        Task<PelmeviaResult<List<TimeEmployeeManagerModel>>> GetTimeEmployeeManagersAsync(string val);

        /// <summary>
        /// This method is used to get employee list.
        /// </summary>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list result.</returns>
        PelmeviaResult<List<TimeEmployeeManagerModel>> GetTimeEmployeeManagers(string val);

        /// <summary>
        /// This method is used to get exact name match employee records.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list output.</returns>
        Task<PelmeviaResult<List<TT>>> GetTimeEmployeeExactAsyncAs<TT>(string val)
            where TT : TimeEmployeeSearchModel;

        /// <summary>
        /// This method is used to get exact name match employee records.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list output.</returns>
        PelmeviaResult<List<TT>> GetTimeEmployeeExactAs<TT>(string val)
            where TT : TimeEmployeeSearchModel;

        /// <summary>
        /// This method is used to get exact name match employee records.
        /// </summary>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list result.</returns>
        Task<PelmeviaResult<List<TimeEmployeeSearchModel>>> GetTimeEmployeeExactAsync(string val);

        /// <summary>
        /// This method is used to get exact name match employee records.
        /// </summary>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list result.</returns>
        PelmeviaResult<List<TimeEmployeeSearchModel>> GetTimeEmployeeExact(string val);

        /// <summary>
        /// This method is used to get exact name match employee records.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list output.</returns>
        Task<PelmeviaResult<List<TT>>> GetTimeEmployeeExactMobileAsyncAs<TT>(SearchStringBaseModel val)
            where TT : TimeEmployeeSearchModel;

        /// <summary>
        /// This method is used to get exact name match employee records.
        /// </summary>
        /// <typeparam name="TT">Employee List output.</typeparam>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list output.</returns>
        PelmeviaResult<List<TT>> GetTimeEmployeeExactMobileAs<TT>(SearchStringBaseModel val)
            where TT : TimeEmployeeSearchModel;
 
        /// <summary>
        /// This method is used to get exact name match employee records.
        /// </summary>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list result.</returns>
        Task<PelmeviaResult<List<TimeEmployeeSearchModel>>> GetTimeEmployeeExactMobileAsync(SearchStringBaseModel val);

        /// <summary>
        /// This method is used to get exact name match employee records.
        /// </summary>
        /// <param name="val">Name of employee.</param>
        /// <returns>Employee list result.</returns>
        PelmeviaResult<List<TimeEmployeeSearchModel>> GetTimeEmployeeExactMobile(SearchStringBaseModel val);

        /// <summary>
        /// This method is used to get grid response.
        /// </summary>
        /// <typeparam name="TT">Grid output.</typeparam>
        /// <param name="includeAllStatus">With all status flag.</param>
        /// <param name="managerId">The manager ID value.</param>
        /// <param name="model">Grid model object.</param>
        /// <returns>Grid result.</returns>
        Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(bool includeAllStatus, int managerId, GridRequestModel model)
            where TT : GridFilterResultModel;

        /// <summary>
        /// This method is used to get grid response.
        /// </summary>
        /// <typeparam name="TT">Grid output.</typeparam>
        /// <param name="includeAllStatus">With all status flag.</param>
        /// <param name="managerId">The manager ID value.</param>
        /// <param name="model">Grid model object.</param>
        /// <returns>Grid result.</returns>
        PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(bool includeAllStatus, int managerId, GridRequestModel model)
            where TT : GridFilterResultModel;

        /// <summary>
        /// This method is used to get grid response.
        /// </summary>
        /// <param name="includeAllStatus">With all status flag.</param>
        /// <param name="managerId">The manager ID value.</param>
        /// <param name="model">Grid model object.</param>
        /// <returns>Grid result.</returns>
        Task<PelmeviaResult<GridFilterResultModel>> GetUsingServerSideFilterAsync(
            bool includeAllStatus, 
            int managerId, 
            GridRequestModel model);

        /// <summary>
        /// This method is used to get grid response.
        /// </summary>
        /// <param name="includeAllStatus">With all status flag.</param>
        /// <param name="managerId">The manager ID value.</param>
        /// <param name="model">Grid model object.</param>
        /// <returns>Grid result.</returns>
        PelmeviaResult<GridFilterResultModel> GetUsingServerSideFilter(
            bool includeAllStatus,
            int managerId,
            GridRequestModel model);

        /// <summary>
        /// This method is used to get grid response.
        /// </summary>
        /// <typeparam name="TT">Grid output.</typeparam>
        /// <param name="includeAllStatus">With all status flag.</param>
        /// <param name="managerId">The manager ID value.</param>
        /// <param name="model">Grid model object.</param>
        /// <returns>Grid result.</returns>
        Task<PelmeviaResult<TT>> GetMyTeamUsingServerSideFilterAsyncAs<TT>(bool includeAllStatus, int managerId, GridRequestModel model)
            where TT : GridFilterResultModel;

        /// <summary>
        /// This method is used to get grid response.
        /// </summary>
        /// <typeparam name="TT">Grid output.</typeparam>
        /// <param name="includeAllStatus">With all status flag.</param>
        /// <param name="managerId">The manager ID value.</param>
        /// <param name="model">Grid model object.</param>
        /// <returns>Grid result.</returns>
        PelmeviaResult<TT> GetMyTeamUsingServerSideFilterAs<TT>(bool includeAllStatus, int managerId, GridRequestModel model)
            where TT : GridFilterResultModel;

        /// <summary>
        /// This method is used to get grid response.
        /// </summary>
        /// <param name="includeAllStatus">With all status flag.</param>
        /// <param name="managerId">The manager ID value.</param>
        /// <param name="model">Grid model object.</param>
        /// <returns>Grid result.</returns>
        Task<PelmeviaResult<GridFilterResultModel>> GetMyTeamUsingServerSideFilterAsync(
            bool includeAllStatus,
            int managerId,
            GridRequestModel model);

        /// <summary>
        /// This method is used to get grid response.
        /// </summary>
        /// <param name="includeAllStatus">With all status flag.</param>
        /// <param name="managerId">The manager ID value.</param>
        /// <param name="model">Grid model object.</param>
        /// <returns>Grid result.</returns>
        PelmeviaResult<GridFilterResultModel> GetMyTeamUsingServerSideFilter(
            bool includeAllStatus,
            int managerId,
            GridRequestModel model);

        /// <summary>
        /// Get my team status filter.
        /// </summary>
        /// <param name="includeAllStatus">With all status flag.</param>
        /// <param name="managerId">The manager ID value.</param>
        /// <returns>Team status strings.</returns>
        Task<PelmeviaResult<string>> GetMyTeamStatusAsync(
            bool includeAllStatus,
            int managerId);

        /// <summary>
        /// Get my team status filter.
        /// </summary>
        /// <param name="includeAllStatus">With all status flag.</param>
        /// <param name="managerId">The manager ID value.</param>
        /// <returns>Team status strings.</returns>
        PelmeviaResult<string> GetMyTeamStatus(
            bool includeAllStatus,
            int managerId);

        /// <summary>
        /// Gets the time employee list for employee view page async.
        /// </summary>
        /// <typeparam name="TT">Time Employee Virtual output.</typeparam>
        /// <param name="includeAllStatus">
        /// The include all status.
        /// </param>
        /// <param name="managerId">
        /// The manager id.
        /// </param>
        /// <returns>
        /// The employees with virtual data.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetTimeEmployeeListForEmployeeViewPageAsyncAs<TT>(bool includeAllStatus, int managerId)
            where TT : TimeEmployeeVirtualDtoModel;

        /// <summary>
        /// Gets the time employee list for employee view page.
        /// </summary>
        /// <typeparam name="TT">Time Employee Virtual output.</typeparam>
        /// <param name="includeAllStatus">
        /// The include all status.
        /// </param>
        /// <param name="managerId">
        /// The manager id.
        /// </param>
        /// <returns>
        /// The employees with virtual data.
        /// </returns>
        PelmeviaResult<List<TT>> GetTimeEmployeeListForEmployeeViewPageAs<TT>(bool includeAllStatus, int managerId)
            where TT : TimeEmployeeVirtualDtoModel;

        /// <summary>
        /// Gets the time employee list for employee view page async.
        /// </summary>
        /// <param name="includeAllStatus">
        /// The include all status.
        /// </param>
        /// <param name="managerId">
        /// The manager id.
        /// </param>
        /// <returns>
        /// The employees with virtual data.
        /// </returns>
        Task<PelmeviaResult<List<TimeEmployeeVirtualDtoModel>>> GetTimeEmployeeListForEmployeeViewPageAsync(bool includeAllStatus, int managerId);

        /// <summary>
        /// Gets the time employee list for employee view page.
        /// </summary>
        /// <param name="includeAllStatus">
        /// The include all status.
        /// </param>
        /// <param name="managerId">
        /// The manager id.
        /// </param>
        /// <returns>
        /// The employees with virtual data.
        /// </returns>
        PelmeviaResult<List<TimeEmployeeVirtualDtoModel>> GetTimeEmployeeListForEmployeeViewPage(bool includeAllStatus, int managerId);

        /// <summary>
        /// Gets the push clock time employee assignment list for clock page async.
        /// </summary>
        /// <typeparam name="TT">Push Clock Time Employee Assignment output.</typeparam>
        /// <param name="clockSN">
        /// The clock serial number.
        /// </param>
        /// <returns>
        /// The push clock employees.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetPushClockTimeEmployeeAssignmentListForClockPageAsyncAs<TT>(string clockSN)
            where TT : PushClockTimeEmployeeAssignmentModel;

        /// <summary>
        /// Gets the push clock time employee assignment list for clock page.
        /// </summary>
        /// <typeparam name="TT">Push Clock Time Employee Assignment output.</typeparam>
        /// <param name="clockSN">
        /// The clock serial number.
        /// </param>
        /// <returns>
        /// The push clock employees.
        /// </returns>
        PelmeviaResult<List<TT>> GetPushClockTimeEmployeeAssignmentListForClockPageAs<TT>(string clockSN)
            where TT : PushClockTimeEmployeeAssignmentModel;

        /// <summary>
        /// Gets the push clock time employee assignment list for clock page async.
        /// </summary>
        /// <param name="clockSN">
        /// The clock serial number.
        /// </param>
        /// <returns>
        /// The push clock employees.
        /// </returns>
        Task<PelmeviaResult<List<PushClockTimeEmployeeAssignmentModel>>> GetPushClockTimeEmployeeAssignmentListForClockPageAsync(string clockSN);

        /// <summary>
        /// Gets the push clock time employee assignment list for clock page.
        /// </summary>
        /// <param name="clockSN">
        /// The clock serial number.
        /// </param>
        /// <returns>
        /// The push clock employees.
        /// </returns>
        PelmeviaResult<List<PushClockTimeEmployeeAssignmentModel>> GetPushClockTimeEmployeeAssignmentListForClockPage(string clockSN);

        /// <summary>
        /// Gets the push clock time employee assignment list for new clock page async.
        /// </summary>
        /// <typeparam name="TT">Push Clock Time Employee Assignment output.</typeparam>
        /// <returns>
        /// The push clock employees.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetPushClockTimeEmployeeAssignmentListForNewClockPageAsyncAs<TT>()
            where TT : PushClockTimeEmployeeAssignmentModel;

        /// <summary>
        /// Gets the push clock time employee assignment list for new clock page.
        /// </summary>
        /// <typeparam name="TT">Push Clock Time Employee Assignment output.</typeparam>
        /// <returns>
        /// The push clock employees.
        /// </returns>
        PelmeviaResult<List<TT>> GetPushClockTimeEmployeeAssignmentListForNewClockPageAs<TT>()
            where TT : PushClockTimeEmployeeAssignmentModel;

        /// <summary>
        /// Gets the push clock time employee assignment list for new clock page async.
        /// </summary>
        /// <returns>
        /// The push clock employees.
        /// </returns>
        Task<PelmeviaResult<List<PushClockTimeEmployeeAssignmentModel>>> GetPushClockTimeEmployeeAssignmentListForNewClockPageAsync();

        /// <summary>
        /// Gets the push clock time employee assignment list for new clock page.
        /// </summary>
        /// <returns>
        /// The push clock employees.
        /// </returns>
        PelmeviaResult<List<PushClockTimeEmployeeAssignmentModel>> GetPushClockTimeEmployeeAssignmentListForNewClockPage();

        /// <summary>
        /// Gets the role time employee assignment list for role page async.
        /// </summary>
        /// <typeparam name="TT">Role Time Employee Assignment output.</typeparam>
        /// <param name="roleId">
        /// The role id.
        /// </param>
        /// <returns>
        /// The employees assigned to role.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetTimeEmployeeAssignmentListForRolePageAsyncAs<TT>(int roleId)
            where TT : RoleTimeEmployeeAssignmentModel;

        /// <summary>
        /// Gets the role time employee assignment list for role page.
        /// </summary>
        /// <typeparam name="TT">Role Time Employee Assignment output.</typeparam>
        /// <param name="roleId">
        /// The role id.
        /// </param>
        /// <returns>
        /// The employees assigned to role.
        /// </returns>
        PelmeviaResult<List<TT>> GetTimeEmployeeAssignmentListForRolePageAs<TT>(int roleId)
            where TT : RoleTimeEmployeeAssignmentModel;

        /// <summary>
        /// Gets the role time employee assignment list for role page async.
        /// </summary>
        /// <param name="roleId">
        /// The role id.
        /// </param>
        /// <returns>
        /// The employees assigned to role.
        /// </returns>
        Task<PelmeviaResult<List<RoleTimeEmployeeAssignmentModel>>> GetTimeEmployeeAssignmentListForRolePageAsync(int roleId);

        /// <summary>
        /// Gets the role time employee assignment list for role page.
        /// </summary>
        /// <param name="roleId">
        /// The role id.
        /// </param>
        /// <returns>
        /// The employees assigned to role.
        /// </returns>
        PelmeviaResult<List<RoleTimeEmployeeAssignmentModel>> GetTimeEmployeeAssignmentListForRolePage(int roleId);

        /// <summary>
        /// Gets the time employee by id async.
        /// </summary>
        /// <typeparam name="TT">Time Employee.</typeparam>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// Time employee model.
        /// </returns>
        Task<PelmeviaResult<TT>> GetTimeEmployeeByIdAsyncAs<TT>(int id)
            where TT : TimeEmployeeModel;

        /// <summary>
        /// Gets the time employee by id.
        /// </summary>
        /// <typeparam name="TT">Time Employee.</typeparam>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// Time employee model.
        /// </returns>
        PelmeviaResult<TT> GetTimeEmployeeByIdAs<TT>(int id)
            where TT : TimeEmployeeModel;

        /// <summary>
        /// Gets the time employee by id async.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// Time employee model.
        /// </returns>
        Task<PelmeviaResult<TimeEmployeeModel>> GetTimeEmployeeByIdAsync(int id);

        /// <summary>
        /// Gets the time employee by id.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// Time employee model.
        /// </returns>
        PelmeviaResult<TimeEmployeeModel> GetTimeEmployeeById(int id);

        /// <summary>
        /// Gets the time employee site by id async.
        /// </summary>
        /// <typeparam name="TT">Time Employee Site.</typeparam>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// Time employee site model.
        /// </returns>
        Task<PelmeviaResult<TT>> GetTimeEmployeeSiteByIdAsyncAs<TT>(int id)
            where TT : TimeEmployeeSiteModel;

        /// <summary>
        /// Gets the time employee site by id.
        /// </summary>
        /// <typeparam name="TT">Time Employee Site.</typeparam>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// Time employee site model.
        /// </returns>
        PelmeviaResult<TT> GetTimeEmployeeSiteByIdAs<TT>(int id)
            where TT : TimeEmployeeSiteModel;

        /// <summary>
        /// Gets the time employee site by id async.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// Time employee site model.
        /// </returns>
        Task<PelmeviaResult<TimeEmployeeSiteModel>> GetTimeEmployeeSiteByIdAsync(int id);

        /// <summary>
        /// Gets the time employee site by id.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// Time employee site model.
        /// </returns>
        PelmeviaResult<TimeEmployeeSiteModel> GetTimeEmployeeSiteById(int id);

        /// <summary>
        /// Gets the time employee by user id async.
        /// </summary>
        /// <typeparam name="TT">Time Employee.</typeparam>
        /// <param name="sUserId">
        /// The user id GUID.
        /// </param>
        /// <returns>
        /// Time employee model.
        /// </returns>
        Task<PelmeviaResult<TT>> GetTimeEmployeeByUserIdAsyncAs<TT>(string sUserId)
            where TT : TimeEmployeeModel;

        /// <summary>
        /// Gets the time employee by user id.
        /// </summary>
        /// <typeparam name="TT">Time Employee.</typeparam>
        /// <param name="sUserId">
        /// The user id GUID.
        /// </param>
        /// <returns>
        /// Time employee model.
        /// </returns>
        PelmeviaResult<TT> GetTimeEmployeeByUserIdAs<TT>(string sUserId)
            where TT : TimeEmployeeModel;

        /// <summary>
        /// Gets the time employee by user id async.
        /// </summary>
        /// <param name="sUserId">
        /// The user id GUID.
        /// </param>
        /// <returns>
        /// Time employee model.
        /// </returns>
        Task<PelmeviaResult<TimeEmployeeModel>> GetTimeEmployeeByUserIdAsync(string sUserId);

        /// <summary>
        /// Gets the time employee by user id.
        /// </summary>
        /// <param name="sUserId">
        /// The user id GUID.
        /// </param>
        /// <returns>
        /// Time employee model.
        /// </returns>
        PelmeviaResult<TimeEmployeeModel> GetTimeEmployeeByUserId(string sUserId);

        /// <summary>
        /// This method is used to create a new time employee record.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <param name="employee">Time employee model.</param>
        /// <returns>Time employee result.</returns>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(TimeEmployeeModel employee)
            where TT : TimeEmployeeModel;

        /// <summary>
        /// This method is used to create a new time employee record.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <param name="employee">Time employee model.</param>
        /// <returns>Time employee result.</returns>
        PelmeviaResult<TT> PostAs<TT>(TimeEmployeeModel employee)
            where TT : TimeEmployeeModel;

        /// <summary>
        /// This method is used to create a new time employee record.
        /// </summary>
        /// <param name="employee">Time employee model.</param>
        /// <returns>Time employee result.</returns>
        Task<PelmeviaResult<TimeEmployeeModel>> PostAsync(TimeEmployeeModel employee);

        /// <summary>
        /// This method is used to create a new time employee record.
        /// </summary>
        /// <param name="employee">Time employee model.</param>
        /// <returns>Time employee result.</returns>
        PelmeviaResult<TimeEmployeeModel> Post(TimeEmployeeModel employee);

        /// <summary>
        /// Saves an existing time employee.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <param name="employee">
        /// The time employee to save.
        /// </param>
        /// <returns>
        /// Result to indicate if the save was successful.
        /// </returns>
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(TimeEmployeeModel employee) 
            where TT : TimeEmployeeModel;

        /// <summary>
        /// Saves an existing time employee.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <param name="employee">
        /// The time employee to save.
        /// </param>
        /// <returns>
        /// Result to indicate if the save was successful.
        /// </returns>
        PelmeviaResult<TT> PutAs<TT>(TimeEmployeeModel employee)
            where TT : TimeEmployeeModel;

        /// <summary>
        /// Saves an existing time employee.
        /// </summary>
        /// <param name="employee">
        /// The time employee to save.
        /// </param>
        /// <returns>
        /// Result to indicate if the save was successful.
        /// </returns>
        Task<PelmeviaResult<TimeEmployeeModel>> PutAsync(TimeEmployeeModel employee);

        /// <summary>
        /// Saves an existing time employee.
        /// </summary>
        /// <param name="employee">
        /// The time employee to save.
        /// </param>
        /// <returns>
        /// Result to indicate if the save was successful.
        /// </returns>
        PelmeviaResult<TimeEmployeeModel> Put(TimeEmployeeModel employee);

        /// <summary>
        /// This method is used to re-invite a new time employee record.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <param name="id">Time employee identifier.</param>
        /// <returns>Time employee result.</returns>
        Task<PelmeviaResult<TT>> ReinviteTimeEmployeeAsyncAs<TT>(int id)
            where TT : TimeEmployeeModel;

        /// <summary>
        /// This method is used to re-invite a new time employee record.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <param name="id">Time employee identifier.</param>
        /// <returns>Time employee result.</returns>
        PelmeviaResult<TT> ReinviteTimeEmployeeAs<TT>(int id)
            where TT : TimeEmployeeModel;

        /// <summary>
        /// This method is used to re-invite a new time employee record.
        /// </summary>
        /// <param name="id">Time employee identifier.</param>
        /// <returns>Time employee result.</returns>
        Task<PelmeviaResult<TimeEmployeeModel>> ReinviteTimeEmployeeAsync(int id);

        /// <summary>
        /// This method is used to re-invite a new time employee record.
        /// </summary>
        /// <param name="id">Time employee identifier.</param>
        /// <returns>Time employee result.</returns>
        PelmeviaResult<TimeEmployeeModel> ReinviteTimeEmployee(int id);

        /// <summary>
        /// Sends the time employee's pay rate to the service to save.
        /// </summary>
        /// <typeparam name="TT">Pay rate model.</typeparam>
        /// <param name="payRate">
        /// The pay rate to save.
        /// </param>
        /// <returns>
        /// The result of the save.
        /// </returns>
        Task<PelmeviaResult<TT>> SavePayRateAsyncAs<TT>(TimeEmployeeRateHistoryModel payRate)
            where TT : TimeEmployeeRateHistoryModel;

        /// <summary>
        /// Sends the time employee's pay rate to the service to save.
        /// </summary>
        /// <typeparam name="TT">Pay rate model.</typeparam>
        /// <param name="payRate">
        /// The pay rate to save.
        /// </param>
        /// <returns>
        /// The result of the save.
        /// </returns>
        PelmeviaResult<TT> SavePayRateAs<TT>(TimeEmployeeRateHistoryModel payRate)
            where TT : TimeEmployeeRateHistoryModel;

        /// <summary>
        /// Sends the time employee's pay rate to the service to save.
        /// </summary>
        /// <param name="payRate">
        /// The pay rate to save.
        /// </param>
        /// <returns>
        /// The result of the save.
        /// </returns>
        Task<PelmeviaResult<TimeEmployeeRateHistoryModel>> SavePayRateAsync(TimeEmployeeRateHistoryModel payRate);

        /// <summary>
        /// Sends the time employee's pay rate to the service to save.
        /// </summary>
        /// <param name="payRate">
        /// The pay rate to save.
        /// </param>
        /// <returns>
        /// The result of the save.
        /// </returns>
        PelmeviaResult<TimeEmployeeRateHistoryModel> SavePayRate(TimeEmployeeRateHistoryModel payRate);

        /// <summary>
        /// Sends the time employee's clocks to the service to save.
        /// </summary>
        /// <typeparam name="TT">Wt Result output..</typeparam>
        /// <param name="timeEmployeeClocks">
        /// The time employee clocks.
        /// </param>
        /// <returns>
        /// The wt results.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> SaveTimeEmployeeClocksAsyncAs<TT>(List<TimeEmployeeClockModel> timeEmployeeClocks)
            where TT : WtResult;

        /// <summary>
        /// Sends the time employee's clocks to the service to save.
        /// </summary>
        /// <typeparam name="TT">Wt Result output..</typeparam>
        /// <param name="timeEmployeeClocks">
        /// The time employee clocks.
        /// </param>
        /// <returns>
        /// The wt results.
        /// </returns>
        PelmeviaResult<List<TT>> SaveTimeEmployeeClocksAs<TT>(List<TimeEmployeeClockModel> timeEmployeeClocks)
            where TT : WtResult;

        /// <summary>
        /// Sends the time employee's clocks to the service to save.
        /// </summary>
        /// <param name="timeEmployeeClocks">
        /// The time employee clocks.
        /// </param>
        /// <returns>
        /// The wt results.
        /// </returns>
        Task<PelmeviaResult<List<WtResult>>> SaveTimeEmployeeClocksAsync(List<TimeEmployeeClockModel> timeEmployeeClocks);

        /// <summary>
        /// Sends the time employee's clocks to the service to save.
        /// </summary>
        /// <param name="timeEmployeeClocks">
        /// The time employee clocks.
        /// </param>
        /// <returns>
        /// The wt results.
        /// </returns>
        PelmeviaResult<List<WtResult>> SaveTimeEmployeeClocks(List<TimeEmployeeClockModel> timeEmployeeClocks);

        /// <summary>
        /// Sends the time employee's to the service to delete.
        /// </summary>
        /// <typeparam name="TT">Wt Result output.</typeparam>
        /// <param name="ids">The id's to delete.</param>
        /// <returns>
        /// The wt results.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids)
            where TT : WtResult;

        /// <summary>
        /// Sends the time employee's to the service to delete.
        /// </summary>
        /// <typeparam name="TT">Wt Result output.</typeparam>
        /// <param name="ids">The id's to delete.</param>
        /// <returns>
        /// The wt results.
        /// </returns>
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids)
            where TT : WtResult;

        /// <summary>
        /// Sends the time employee's to the service to delete.
        /// </summary>
        /// <param name="ids">The id's to delete. </param>
        /// <returns>
        /// The wt results.
        /// </returns>
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);

        /// <summary>
        /// Sends the time employee's to the service to delete.
        /// </summary>
        /// <param name="ids">The id's to delete. </param>
        /// <returns>
        /// The wt results.
        /// </returns>
        PelmeviaResult<List<WtResult>> Delete(int[] ids);

        /// <summary>
        /// This method is used to re-invite a new time employee record.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <param name="ids">Time employee identifiers.</param>
        /// <returns>Time employee result.</returns>
        Task<PelmeviaResult<List<TT>>> BulkInviteAsyncAs<TT>(int[] ids)
            where TT : WtResult;

        /// <summary>
        /// This method is used to re-invite a new time employee record.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <param name="ids">Time employee identifiers.</param>
        /// <returns>Time employee result.</returns>
        PelmeviaResult<List<TT>> BulkInviteAs<TT>(int[] ids)
            where TT : WtResult;

        /// <summary>
        /// This method is used to re-invite a new time employee record.
        /// </summary>
        /// <param name="ids">Time employee identifiers.</param>
        /// <returns>Time employee result.</returns>
        Task<PelmeviaResult<List<WtResult>>> BulkInviteAsync(int[] ids);

        /// <summary>
        /// This method is used to re-invite a new time employee record.
        /// </summary>
        /// <param name="ids">Time employee identifiers.</param>
        /// <returns>Time employee result.</returns>
        PelmeviaResult<List<WtResult>> BulkInvite(int[] ids);

        /// <summary>
        /// This method is used to re-invite new time employee records in the background.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <param name="request">Invite request for specific list of employees.</param>
        /// <returns>List of WtResults for the invites.</returns>
        Task<PelmeviaResult<List<TT>>> BulkInviteBackgroudAsyncAs<TT>(InviteRequest request)
            where TT : WtResult;

        /// <summary>
        /// This method is used to re-invite new time employee records in the background.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <param name="request">Invite request for specific list of employees.</param>
        /// <returns>List of WtResults for the invites.</returns>
        PelmeviaResult<List<TT>> BulkInviteBackgroudAs<TT>(InviteRequest request)
            where TT : WtResult;

        /// <summary>
        /// This method is used to re-invite new time employee records in the background.
        /// </summary>
        /// <param name="request">Invite request for specific list of employees.</param>
        /// <returns>List of WtResults for the invites.</returns>
        Task<PelmeviaResult<List<WtResult>>> BulkInviteBackgroudAsync(InviteRequest request);

        /// <summary>
        /// This method is used to re-invite new time employee records in the background.
        /// </summary>
        /// <param name="request">Invite request for specific list of employees.</param>
        /// <returns>List of WtResults for the invites.</returns>
        PelmeviaResult<List<WtResult>> BulkInviteBackgroud(InviteRequest request);

        /// <summary>
        /// This method is used to verify Re-invite status.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <returns>Time employee status result.</returns>
        Task<PelmeviaResult<TT>> GetBulkInviteStatusAsyncAs<TT>()
            where TT : ImportStatus;

        /// <summary>
        /// This method is used to verify Re-invite status.
        /// </summary>
        /// <typeparam name="TT">Time Employee output.</typeparam>
        /// <returns>Time employee status result.</returns>
        PelmeviaResult<TT> GetBulkInviteStatusAs<TT>()
            where TT : ImportStatus;

        /// <summary>
        /// This method is used to verify Re-invite status.
        /// </summary>
        /// <returns>Time employee status result.</returns>
        Task<PelmeviaResult<ImportStatus>> GetBulkInviteStatusAsync();

        /// <summary>
        /// This method is used to verify Re-invite status.
        /// </summary>
        /// <returns>Time employee status result.</returns>
        PelmeviaResult<ImportStatus> GetBulkInviteStatus();

        /// <summary>
        /// This method is used to clear Re-invite status.
        /// </summary>
        /// <returns>Clear status result.</returns>
        Task<PelmeviaResult<bool>> ClearBulkInviteStatusAsync();

        /// <summary>
        /// This method is used to clear Re-invite status.
        /// </summary>
        /// <returns>Clear status result.</returns>
        PelmeviaResult<bool> ClearBulkInviteStatus();

        /// <summary>
        /// This method is used to get grid response.
        /// </summary>
        /// <param name="includeAllStatus">
        /// The include all status.
        /// </param>
        /// <param name="managerId">
        /// The manager ID value.
        /// </param>
        /// <param name="request">
        /// The model object.
        /// </param>
        /// <returns>
        /// Grid result.
        /// </returns>
        Task<HttpResponseMessage> StreamGridRequestCSVAsync(
            bool includeAllStatus,
            int managerId,
            GridStreamRequestModel request);

        /// <summary>
        /// This method is used to get grid response.
        /// </summary>
        /// <param name="includeAllStatus">
        /// The include all status.
        /// </param>
        /// <param name="managerId">
        /// The manager ID value.
        /// </param>
        /// <param name="request">
        /// The model object.
        /// </param>
        /// <returns>
        /// Grid result.
        /// </returns>
        HttpResponseMessage StreamGridRequestCSV(
            bool includeAllStatus,
            int managerId,
            GridStreamRequestModel request);

        /// <summary>
        /// Gets the total employee count.
        /// </summary>
        /// <returns>
        /// Employee count.
        /// </returns>
        Task<PelmeviaResult<int>> GetTotalEmployeeCountAsync();

        /// <summary>
        /// Gets the total employee count.
        /// </summary>
        /// <returns>
        /// Employee count.
        /// </returns>
        PelmeviaResult<int> GetTotalEmployeeCount();

        /// <summary>
        /// Update the Address for an employee in Wt_Employee.
        /// </summary>
        /// <typeparam name="TT">Results output.</typeparam>
        /// <param name="request">Address Model.</param>
        /// <returns>Result from updating address.</returns>
        Task<PelmeviaResult<TT>> UpdateTimeEmployeeAddressAsyncAs<TT>(AddressModel request)
            where TT : Results;

        /// <summary>
        /// Update the Address for an employee in Wt_Employee.
        /// </summary>
        /// <typeparam name="TT">Results output.</typeparam>
        /// <param name="request">Address Model.</param>
        /// <returns>Result from updating address.</returns>
        PelmeviaResult<TT> UpdateTimeEmployeeAddressAs<TT>(AddressModel request)
            where TT : Results;

        /// <summary>
        /// Update the Address for an employee in Wt_Employee.
        /// </summary>
        /// <param name="request">Address Model.</param>
        /// <returns>Result from updating address.</returns>
        Task<PelmeviaResult<Results>> UpdateTimeEmployeeAddressAsync(AddressModel request);

        /// <summary>
        /// Update the Address for an employee in Wt_Employee.
        /// </summary>
        /// <param name="request">Address Model.</param>
        /// <returns>Result from updating address.</returns>
        PelmeviaResult<Results> UpdateTimeEmployeeAddress(AddressModel request);

        /// <summary>
        /// Update the work phone for an employee in Wt_Employee.
        /// </summary>
        /// <typeparam name="TT">Results output.</typeparam>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating work phone.</returns>
        Task<PelmeviaResult<TT>> UpdateWorkPhoneAsyncAs<TT>(PhoneModel request)
            where TT : Results;

        /// <summary>
        /// Update the work phone for an employee in Wt_Employee.
        /// </summary>
        /// <typeparam name="TT">Results output.</typeparam>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating work phone.</returns>
        PelmeviaResult<TT> UpdateWorkPhoneAs<TT>(PhoneModel request)
            where TT : Results;

        /// <summary>
        /// Update the work phone for an employee in Wt_Employee.
        /// </summary>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating work phone.</returns>
        Task<PelmeviaResult<Results>> UpdateWorkPhoneAsync(PhoneModel request);

        /// <summary>
        /// Update the work phone for an employee in Wt_Employee.
        /// </summary>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating work phone.</returns>
        PelmeviaResult<Results> UpdateWorkPhone(PhoneModel request);

        /// <summary>
        /// Update the home phone for an employee in Wt_Employee.
        /// </summary>
        /// <typeparam name="TT">Results output.</typeparam>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating home phone.</returns>
        Task<PelmeviaResult<TT>> UpdateHomePhoneAsyncAs<TT>(PhoneModel request)
            where TT : Results;

        /// <summary>
        /// Update the home phone for an employee in Wt_Employee.
        /// </summary>
        /// <typeparam name="TT">Results output.</typeparam>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating home phone.</returns>
        PelmeviaResult<TT> UpdateHomePhoneAs<TT>(PhoneModel request)
            where TT : Results;

        /// <summary>
        /// Update the home phone for an employee in Wt_Employee.
        /// </summary>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating home phone.</returns>
        Task<PelmeviaResult<Results>> UpdateHomePhoneAsync(PhoneModel request);

        /// <summary>
        /// Update the home phone for an employee in Wt_Employee.
        /// </summary>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating home phone.</returns>
        PelmeviaResult<Results> UpdateHomePhone(PhoneModel request);

        /// <summary>
        /// Update the cell phone for an employee in Wt_Employee.
        /// </summary>
        /// <typeparam name="TT">Results output.</typeparam>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating cell phone.</returns>
        Task<PelmeviaResult<TT>> UpdateCellPhoneAsyncAs<TT>(PhoneModel request)
            where TT : Results;

        /// <summary>
        /// Update the cell phone for an employee in Wt_Employee.
        /// </summary>
        /// <typeparam name="TT">Results output.</typeparam>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating cell phone.</returns>
        PelmeviaResult<TT> UpdateCellPhoneAs<TT>(PhoneModel request)
            where TT : Results;

        /// <summary>
        /// Update the cell phone for an employee in Wt_Employee.
        /// </summary>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating cell phone.</returns>
        Task<PelmeviaResult<Results>> UpdateCellPhoneAsync(PhoneModel request);

        /// <summary>
        /// Update the cell phone for an employee in Wt_Employee.
        /// </summary>
        /// <param name="request">Phone Model.</param>
        /// <returns>Result from updating cell phone.</returns>
        PelmeviaResult<Results> UpdateCellPhone(PhoneModel request);

        /// <summary>
        /// Update the profile picture for an employee in Wt_Employee.
        /// </summary>
        /// <typeparam name="TT">Results output.</typeparam>
        /// <param name="employeeId">Employee identifier.</param>
        /// <param name="attachmentId">Employee profile attachment identifier.</param>
        /// <returns>Result from updating profile picture.</returns>
        Task<PelmeviaResult<TT>> UpdateProfilePictureAsyncAs<TT>(int employeeId, int attachmentId)
            where TT : Results;

        /// <summary>
        /// Update the profile picture for an employee in Wt_Employee.
        /// </summary>
        /// <typeparam name="TT">Results output.</typeparam>
        /// <param name="employeeId">Employee identifier.</param>
        /// <param name="attachmentId">Employee profile attachment identifier.</param>
        /// <returns>Result from updating profile picture.</returns>
        PelmeviaResult<TT> UpdateProfilePictureAs<TT>(int employeeId, int attachmentId)
            where TT : Results;

        /// <summary>
        /// Update the profile picture for an employee in Wt_Employee.
        /// </summary>
        /// <param name="employeeId">Employee identifier.</param>
        /// <param name="attachmentId">Employee profile attachment identifier.</param>
        /// <returns>Result from updating profile picture.</returns>
        Task<PelmeviaResult<Results>> UpdateProfilePictureAsync(int employeeId, int attachmentId);

        /// <summary>
        /// Update the profile picture for an employee in Wt_Employee.
        /// </summary>
        /// <param name="employeeId">Employee identifier.</param>
        /// <param name="attachmentId">Employee profile attachment identifier.</param>
        /// <returns>Result from updating profile picture.</returns>
        PelmeviaResult<Results> UpdateProfilePicture(int employeeId, int attachmentId);

        /// <summary>
        /// Updates the time zone for the time employee id.
        /// </summary>
        /// <param name="employeeId">
        /// The employee id.
        /// </param>
        /// <param name="timeZone">
        /// The time zone.
        /// </param>
        /// <returns>
        /// The updated time zone.
        /// </returns>
        Task<PelmeviaResult<bool>> UpdateTimeZoneAsync(int employeeId, string timeZone);

        /// <summary>
        /// Updates the time zone for the time employee id.
        /// </summary>
        /// <param name="employeeId">
        /// The employee id.
        /// </param>
        /// <param name="timeZone">
        /// The time zone.
        /// </param>
        /// <returns>
        /// The updated time zone.
        /// </returns>
        PelmeviaResult<bool> UpdateTimeZone(int employeeId, string timeZone);

        /// <summary>
        /// Saves the mass update employees.
        /// </summary>
        /// <param name="model">Employee mass update model.</param>
        /// <returns>Update result.</returns>
        Task<PelmeviaResult<int>> PostMassUpdateAssetsAsync(EmployeeMassUpdateModel model);

        /// <summary>
        /// Saves the mass update employees.
        /// </summary>
        /// <param name="model">Employee mass update model.</param>
        /// <returns>Update result.</returns>
        PelmeviaResult<int> PostMassUpdateAssets(EmployeeMassUpdateModel model);

        /// <summary>
        /// This method is used to get results for grid.
        /// </summary>
        /// <typeparam name="TT">DTO Object with grid results output.</typeparam>
        /// <param name="gridRequestModel">Request model.</param>
        /// <returns>DTO Object with total count and grid results.</returns>
        Task<PelmeviaResult<List<TT>>> GetChangeLogsUsingServerSideFilterAsyncAs<TT>(GridRequestModel gridRequestModel)
            where TT : ChangeLogDatabaseResponseModel;

        /// <summary>
        /// This method is used to get results for grid.
        /// </summary>
        /// <typeparam name="TT">DTO Object with grid results output.</typeparam>
        /// <param name="gridRequestModel">Request model.</param>
        /// <returns>DTO Object with total count and grid results.</returns>
        PelmeviaResult<List<TT>> GetChangeLogsUsingServerSideFilterAs<TT>(GridRequestModel gridRequestModel)
            where TT : ChangeLogDatabaseResponseModel;

        /// <summary>
        /// This method is used to get results for grid.
        /// </summary>
        /// <param name="gridRequestModel">Request model.</param>
        /// <returns>DTO Object with total count and grid results.</returns>
        Task<PelmeviaResult<List<ChangeLogDatabaseResponseModel>>> GetChangeLogsUsingServerSideFilterAsync(
            GridRequestModel gridRequestModel);

        /// <summary>
        /// This method is used to get results for grid.
        /// </summary>
        /// <param name="gridRequestModel">Request model.</param>
        /// <returns>DTO Object with total count and grid results.</returns>
        PelmeviaResult<List<ChangeLogDatabaseResponseModel>> GetChangeLogsUsingServerSideFilter(GridRequestModel gridRequestModel);
    }
}
