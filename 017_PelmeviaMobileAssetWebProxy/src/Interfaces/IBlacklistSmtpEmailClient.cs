/*
 * Declares a client contract for an email blacklist: a paged grid query, deleting an entry by
 * address, adding one or many models, and updating a model. Most operations come in four shapes:
 * one returns a Task and one returns the result directly, and each of these has a generic variant
 * whose TT must be the base model or derive from it. Delete is the exception and has only the two
 * non-generic shapes. Every result comes wrapped in a PelmeviaResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IBlacklistSmtpEmailClient : IClientBase
    {
        /// <summary>
        /// The GridRequestModel carries the grid request. TT must be BlacklistedEmailGridResult or
        /// a type derived from it, and it is the type of the single value inside the wrapper.
        /// </summary>
        Task<PelmeviaResult<TT>> GetPagedEmailBlacklistAsyncAs<TT>(GridRequestModel RequestModel)
            where TT : BlacklistedEmailGridResult;

        PelmeviaResult<TT> GetPagedEmailBlacklistAs<TT>(GridRequestModel RequestModel)
            where TT : BlacklistedEmailGridResult;

        Task<PelmeviaResult<BlacklistedEmailGridResult>> GetPagedEmailBlacklistAsync(GridRequestModel RequestModel);
        PelmeviaResult<BlacklistedEmailGridResult> GetPagedEmailBlacklist(GridRequestModel RequestModel);
        /// <summary>
        /// Delete is keyed by the address string alone and gives back a string payload rather than
        /// a model. Unlike the other operations here, it has no generic form.
        /// </summary>
        Task<PelmeviaResult<string>> DeleteBlacklistedEmailAsync(string EmailAddress);
        PelmeviaResult<string> DeleteBlacklistedEmail(string EmailAddress);

        Task<PelmeviaResult<TT>> AddBlacklistedEmailAsyncAs<TT>(BlackListSmtpEmailModel Model)
            where TT : BlackListSmtpEmailModel;

        PelmeviaResult<TT> AddBlacklistedEmailAs<TT>(BlackListSmtpEmailModel Model) where TT : BlackListSmtpEmailModel;
        Task<PelmeviaResult<BlackListSmtpEmailModel>> AddBlacklistedEmailAsync(BlackListSmtpEmailModel Model);
        PelmeviaResult<BlackListSmtpEmailModel> AddBlacklistedEmail(BlackListSmtpEmailModel Model);

        /// <summary>
        /// The outer PelmeviaResult covers the whole call and each inner PelmeviaResult covers one model.
        /// One address can fail while the others succeed, so check every inner result and not only
        /// the outer one.
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> AddBlacklistedEmailsAsyncAs<TT>(List<BlackListSmtpEmailModel> Models)
            where TT : BlackListSmtpEmailModel;

        PelmeviaResult<List<PelmeviaResult<TT>>> AddBlacklistedEmailsAs<TT>(List<BlackListSmtpEmailModel> Models)
            where TT : BlackListSmtpEmailModel;

        Task<PelmeviaResult<List<PelmeviaResult<BlackListSmtpEmailModel>>>> AddBlacklistedEmailsAsync(
            List<BlackListSmtpEmailModel> Models);

        PelmeviaResult<List<PelmeviaResult<BlackListSmtpEmailModel>>> AddBlacklistedEmails(
            List<BlackListSmtpEmailModel> Models);

        /// <summary>
        /// Update takes the same BlackListSmtpEmailModel that add takes. Both return that model, or
        /// a TT derived from it, rather than a status string.
        /// </summary>
        Task<PelmeviaResult<TT>> UpdateBlacklistedEmailAsyncAs<TT>(BlackListSmtpEmailModel Model)
            where TT : BlackListSmtpEmailModel;

        PelmeviaResult<TT> UpdateBlacklistedEmailAs<TT>(BlackListSmtpEmailModel Model) where TT : BlackListSmtpEmailModel;
        Task<PelmeviaResult<BlackListSmtpEmailModel>> UpdateBlacklistedEmailAsync(BlackListSmtpEmailModel Model);
        PelmeviaResult<BlackListSmtpEmailModel> UpdateBlacklistedEmail(BlackListSmtpEmailModel Model);
    }
}
