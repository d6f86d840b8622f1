/*
 * Declares a client for one PayrollSettingsModel: Get takes no key, and Put sends a whole model.
 * Both come in async and sync forms, each with a generic TT variant that must derive from
 * PayrollSettingsModel, and all results are wrapped in PelmeviaResult.
 */
using System;
using Pelmevia.Common.Class;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPayrollSettingsClient : IClientBase, IDisposable

    {
        Task<PelmeviaResult<TT>> GetAsyncAs<TT>()
              where TT : PayrollSettingsModel;

        PelmeviaResult<TT> GetAs<TT>()
            where TT : PayrollSettingsModel;

        Task<PelmeviaResult<PayrollSettingsModel>> GetAsync();

        PelmeviaResult<PayrollSettingsModel> Get();


        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(PayrollSettingsModel payset)
            where TT : PayrollSettingsModel;

        PelmeviaResult<TT> PutAs<TT>(PayrollSettingsModel payset)
              where TT : PayrollSettingsModel;

        Task<PelmeviaResult<PayrollSettingsModel>> PutAsync(PayrollSettingsModel payset);

        PelmeviaResult<PayrollSettingsModel> Put(PayrollSettingsModel payset);
    }
}
