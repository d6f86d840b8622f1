/*
 * Declares the contract of a client for schedule templates, with each result wrapped in
 * PelmeviaResult. Every operation comes in four forms: async or sync, and either generic over a
 * type derived from the named model or fixed to that model. Listing calls return
 * ScheduleTemplateSearchModel items, while reads and writes of a single template use
 * ScheduleTemplateModel. The client also implements IClientBase and IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.Common.Class;
using Pelmevia.Common.Auth.Class;
using System.Net.Http;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IScheduleTemplatesClient : IClientBase, IDisposable
    {

        #region "ScheduleTemplates"

        /// <summary>
        /// One overload takes a string val and the other takes nothing. Both return lists of search
        /// models, and the string is the only difference between them.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetScheduleTemplatesAsyncAs<T>(string val) where T : ScheduleTemplateSearchModel;

        PelmeviaResult<List<T>> GetScheduleTemplatesAs<T>(string val) where T : ScheduleTemplateSearchModel;

        Task<PelmeviaResult<List<ScheduleTemplateSearchModel>>> GetScheduleTemplatesAsync(string val);

        PelmeviaResult<List<ScheduleTemplateSearchModel>> GetScheduleTemplates(string val);

        Task<PelmeviaResult<List<T>>> GetScheduleTemplatesAsyncAs<T>() where T : ScheduleTemplateSearchModel;

        PelmeviaResult<List<T>> GetScheduleTemplatesAs<T>() where T : ScheduleTemplateSearchModel;

        Task<PelmeviaResult<List<ScheduleTemplateSearchModel>>> GetScheduleTemplatesAsync();

        PelmeviaResult<List<ScheduleTemplateSearchModel>> GetScheduleTemplates();

        /// <summary>
        /// Get returns ScheduleTemplateModel items, not the search models returned by the calls
        /// above.
        /// </summary>
        Task<PelmeviaResult<List<T>>> GetAsyncAs<T>() where T : ScheduleTemplateModel;

        PelmeviaResult<List<T>> GetAs<T>() where T : ScheduleTemplateModel;

        Task<PelmeviaResult<List<ScheduleTemplateModel>>> GetAsync();

        PelmeviaResult<List<ScheduleTemplateModel>> Get();

        /// <summary>
        /// The read by id returns a single template rather than a list.
        /// </summary>
        Task<PelmeviaResult<T>> GetScheduleTemplateByIdAsyncAs<T>(int id) where T : ScheduleTemplateModel;

        PelmeviaResult<T> GetScheduleTemplateByIdAs<T>(int id) where T : ScheduleTemplateModel;

        Task<PelmeviaResult<ScheduleTemplateModel>> GetScheduleTemplateByIdAsync(int id);

        PelmeviaResult<ScheduleTemplateModel> GetScheduleTemplateById(int id);

        /// <summary>
        /// Post and Put both take a ScheduleTemplateModel and return one; the generic form lets the
        /// result come back as a derived T.
        /// </summary>
        Task<PelmeviaResult<T>> PostAsyncAs<T>(ScheduleTemplateModel scheduleTemplate) where T : ScheduleTemplateModel;

        PelmeviaResult<T> PostAs<T>(ScheduleTemplateModel scheduleTemplate) where T : ScheduleTemplateModel;

        Task<PelmeviaResult<ScheduleTemplateModel>> PostAsync(ScheduleTemplateModel scheduleTemplate);

        PelmeviaResult<ScheduleTemplateModel> Post(ScheduleTemplateModel scheduleTemplate);

        Task<PelmeviaResult<T>> PutAsyncAs<T>(ScheduleTemplateModel scheduleTemplate) where T : ScheduleTemplateModel;

        PelmeviaResult<T> PutAs<T>(ScheduleTemplateModel scheduleTemplate) where T : ScheduleTemplateModel;

        Task<PelmeviaResult<ScheduleTemplateModel>> PutAsync(ScheduleTemplateModel scheduleTemplate);

        PelmeviaResult<ScheduleTemplateModel> Put(ScheduleTemplateModel scheduleTemplate);

        /// <summary>
        /// Delete takes an array of ids and returns a list of WtResult, so one call can remove
        /// several templates.
        /// </summary>
        Task<PelmeviaResult<List<T>>> DeleteAsyncAs<T>(int[] ids) where T : WtResult;

        PelmeviaResult<List<T>> DeleteAs<T>(int[] ids) where T : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);

        PelmeviaResult<List<WtResult>> Delete(int[] ids);

        #endregion

    }
}
