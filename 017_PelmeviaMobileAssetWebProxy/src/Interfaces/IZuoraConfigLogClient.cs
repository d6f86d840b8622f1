/*
 * Declares config log calls: a grid-driven read, a paged read, insert, delete by Guid and delete
 * by date, each as an awaitable and a blocking pair. The grid read is typed on WtConfigLog from
 * the Model namespace, while the paged read and insert use ZuoraConfigLogModel. Code that reads
 * through one path and writes back through insert therefore handles two different types.
 */
using System;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.Web.Proxy.BaseClients.TokenHost;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IZuoraConfigLogClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Takes a GridRequestModel, and TT must derive from WtConfigLog, not from
        /// ZuoraConfigLogModel.
        /// </summary>
        Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetConfigLogKendoAsyncAs<TT>(GridRequestModel gridRequest) where TT : WtConfigLog;
        PelmeviaResult<System.Collections.Generic.List<TT>> GetConfigLogKendoAs<TT>(GridRequestModel gridRequest) where TT : WtConfigLog;

        Task<PelmeviaResult<System.Collections.Generic.List<WtConfigLog>>> GetConfigLogKendoAsync(GridRequestModel gridRequest);
        PelmeviaResult<System.Collections.Generic.List<WtConfigLog>> GetConfigLogKendo(GridRequestModel gridRequest);

        /// <summary>
        /// Paging is given as two ints, startAt then pageSize, which can be swapped without a
        /// compile error.
        /// </summary>
        Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetConfigLogAsyncAs<TT>(int startAt, int pageSize) where TT : ZuoraConfigLogModel;
        PelmeviaResult<System.Collections.Generic.List<TT>> GetConfigLogAs<TT>(int startAt, int pageSize) where TT : ZuoraConfigLogModel;

        Task<PelmeviaResult<System.Collections.Generic.List<ZuoraConfigLogModel>>> GetConfigLogAsync(int startAt, int pageSize);
        PelmeviaResult<System.Collections.Generic.List<ZuoraConfigLogModel>> GetConfigLog(int startAt, int pageSize);

        /// <summary>
        /// Insert takes the base ZuoraConfigLogModel and yields only a bool result, not the stored
        /// record.
        /// </summary>
        Task<PelmeviaResult<bool>> InsertConfigLogAsync(ZuoraConfigLogModel configLog);
        PelmeviaResult<bool> InsertConfigLog(ZuoraConfigLogModel configLog);

        /// <summary>
        /// Single deletes are keyed by Guid.
        /// </summary>
        Task<PelmeviaResult<bool>> DeleteConfigLogAsync(Guid id);
        PelmeviaResult<bool> DeleteConfigLog(Guid id);

        /// <summary>
        /// The only parameter is a DateTime. The bool result is the only outcome this signature
        /// returns.
        /// </summary>
        Task<PelmeviaResult<bool>> DeleteConfigLogByDateAsync(DateTime oldestDateToKeep);
        PelmeviaResult<bool> DeleteConfigLogByDate(DateTime oldestDateToKeep);
    }
}
