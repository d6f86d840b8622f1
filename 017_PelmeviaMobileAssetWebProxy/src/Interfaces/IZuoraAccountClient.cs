/*
 * Declares account calls for ZuoraAccountModel records: list all, fetch one by int id, add, update
 * and delete. Each call has an awaitable and a blocking form wrapped in PelmeviaResult. List,
 * fetch, add and update also have generic "As" forms whose TT must derive from ZuoraAccountModel.
 * List types are written fully qualified because System.Collections.Generic is not imported here.
 */
using System;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.BaseClients.TokenHost;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IZuoraAccountClient : IClientBase, IDisposable
    {
        Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetAccountsAsyncAs<TT>() where TT : ZuoraAccountModel;
        PelmeviaResult<System.Collections.Generic.List<TT>> GetAccountsAs<TT>() where TT : ZuoraAccountModel;

        Task<PelmeviaResult<System.Collections.Generic.List<ZuoraAccountModel>>> GetAccountsAsync();
        PelmeviaResult<System.Collections.Generic.List<ZuoraAccountModel>> GetAccounts();

        Task<PelmeviaResult<TT>> GetAccountAsyncAs<TT>(int accountId) where TT : ZuoraAccountModel;
        PelmeviaResult<TT> GetAccountAs<TT>(int accountId) where TT : ZuoraAccountModel;

        Task<PelmeviaResult<ZuoraAccountModel>> GetAccountAsync(int accountId);
        PelmeviaResult<ZuoraAccountModel> GetAccount(int accountId);

        /// <summary>
        /// Add and update take the base ZuoraAccountModel, never TT, so only the returned model is
        /// typed by the caller.
        /// </summary>
        Task<PelmeviaResult<TT>> AddNewAccountAsyncAs<TT>(ZuoraAccountModel account) where TT : ZuoraAccountModel;
        PelmeviaResult<TT> AddNewAccountAs<TT>(ZuoraAccountModel account) where TT : ZuoraAccountModel;

        Task<PelmeviaResult<ZuoraAccountModel>> AddNewAccountAsync(ZuoraAccountModel account);
        PelmeviaResult<ZuoraAccountModel> AddNewAccount(ZuoraAccountModel account);

        Task<PelmeviaResult<TT>> UpdateAccountAsyncAs<TT>(ZuoraAccountModel account) where TT : ZuoraAccountModel;
        PelmeviaResult<TT> UpdateAccountAs<TT>(ZuoraAccountModel account) where TT : ZuoraAccountModel;

        Task<PelmeviaResult<ZuoraAccountModel>> UpdateAccountAsync(ZuoraAccountModel account);
        PelmeviaResult<ZuoraAccountModel> UpdateAccount(ZuoraAccountModel account);

        /// <summary>
        /// Delete takes only the int id, has no generic form, and yields a bool result.
        /// </summary>
        Task<PelmeviaResult<bool>> DeleteAccountAsync(int accountId);
        PelmeviaResult<bool> DeleteAccount(int accountId);
    }
}
