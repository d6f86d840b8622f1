/*
 * Declares the client contract for overtime-rule records: listing them, searching with or without
 * a search string, fetching one rule by its id or by an employee parameter, and creating, updating
 * and deleting a batch of ids. Every operation appears as four members: an async generic one, a
 * blocking generic one, and async and blocking non-generic ones whose result type is the
 * constraint's base type. Each result is wrapped in PelmeviaResult, so callers read outcomes from
 * that wrapper rather than from a bare model. The interface also inherits IClientBase, so
 * implementations must satisfy that contract too.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IOvertimeRulesClient : IClientBase
    {
        /// <summary>
        /// The type argument T picks which subclass of OvertimeRulesModel the returned list holds,
        /// and the where clause rejects any type outside that hierarchy at compile time.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetAsyncAs<T>() where T : OvertimeRulesModel;
        PelmeviaResult<List<T>> GetAs<T>() where T : OvertimeRulesModel;
        Task<PelmeviaResult<List<OvertimeRulesModel>>> GetAsync();
        PelmeviaResult<List<OvertimeRulesModel>> Get();
        Task<PelmeviaResult<List<T>>> SearchAsyncAs<T>() where T : OvertimeRulesSearchResult;
        PelmeviaResult<List<T>> SearchAs<T>() where T : OvertimeRulesSearchResult;
        Task<PelmeviaResult<List<OvertimeRulesSearchResult>>> SearchAsync();
        PelmeviaResult<List<OvertimeRulesSearchResult>> Search();
        /// <summary>
        /// These overloads take a search value, while the parameterless Search members above return
        /// the same result type without one.
        /// </summary>
        Task<PelmeviaResult<List<T>>> SearchAsyncAs<T>(string val) where T : OvertimeRulesSearchResult;
        PelmeviaResult<List<T>> SearchAs<T>(string val) where T : OvertimeRulesSearchResult;
        Task<PelmeviaResult<List<OvertimeRulesSearchResult>>> SearchAsync(string val);
        PelmeviaResult<List<OvertimeRulesSearchResult>> Search(string val);
        Task<PelmeviaResult<T>> GetOvertimeRulesByIdAsyncAs<T>(int id) where T : OvertimeRulesModel;
        PelmeviaResult<T> GetOvertimeRulesByIdAs<T>(int id) where T : OvertimeRulesModel;
        Task<PelmeviaResult<OvertimeRulesModel>> GetOvertimeRulesByIdAsync(int id);
        PelmeviaResult<OvertimeRulesModel> GetOvertimeRulesById(int id);
        /// <summary>
        /// The lookup key is an int parameter named employeeId, although the method name says
        /// employee number, and a single model comes back rather than a list.
        /// </summary>
        Task<PelmeviaResult<T>> GetOvertimeRuleByEmployeeNumberAsyncAs<T>(int employeeId) where T : OvertimeRulesModel;
        PelmeviaResult<T> GetOvertimeRuleByEmployeeNumberAs<T>(int employeeId) where T : OvertimeRulesModel;
        Task<PelmeviaResult<OvertimeRulesModel>> GetOvertimeRuleByEmployeeNumberAsync(int employeeId);
        PelmeviaResult<OvertimeRulesModel> GetOvertimeRuleByEmployeeNumber(int employeeId);
        /// <summary>
        /// Post and Put always take the base OvertimeRulesModel as input, whatever T is, so T only
        /// shapes the returned model.
        /// </summary>
        Task<PelmeviaResult<T>> PostAsyncAs<T>(OvertimeRulesModel overtimeRules) where T : OvertimeRulesModel;
        PelmeviaResult<T> PostAs<T>(OvertimeRulesModel overtimeRules) where T : OvertimeRulesModel;
        Task<PelmeviaResult<OvertimeRulesModel>> PostAsync(OvertimeRulesModel overtimeRules);
        PelmeviaResult<OvertimeRulesModel> Post(OvertimeRulesModel overtimeRules);
        Task<PelmeviaResult<T>> PutAsyncAs<T>(OvertimeRulesModel overtimeRules) where T : OvertimeRulesModel;
        PelmeviaResult<T> PutAs<T>(OvertimeRulesModel overtimeRules) where T : OvertimeRulesModel;
        Task<PelmeviaResult<OvertimeRulesModel>> PutAsync(OvertimeRulesModel overtimeRules);
        PelmeviaResult<OvertimeRulesModel> Put(OvertimeRulesModel overtimeRules);
        /// <summary>
        /// Delete takes an array of ids and returns a list of WtResult, or of a subtype, rather
        /// than a single value.
        /// </summary>
        Task<PelmeviaResult<List<T>>> DeleteAsyncAs<T>(int[] ids) where T : WtResult;
        PelmeviaResult<List<T>> DeleteAs<T>(int[] ids) where T : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);
        PelmeviaResult<List<WtResult>> Delete(int[] ids);
    }
}
