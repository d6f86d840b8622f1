/*
 * Declares the client contract for custom views tied to form names: fetching a view by id,
 * activating one, listing all or top views for a form, and adding, updating or deleting views. The
 * read and activate calls each come in four forms: awaitable or blocking, plain or generic As<TT>
 * bounded by CustomViewModel. The write calls come only as plain awaitable and blocking pairs,
 * with an int or a bool inside PelmeviaResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// The members share no state and can be called in any order, since each one takes everything
    /// it needs as arguments.
    /// </summary>
    public interface ICustomViewsClient : IClientBase
    {
        #region Get

        /// <summary>
        /// Get Views By Id
        /// </summary>
        Task<PelmeviaResult<CustomViewModel>> GetAsync(int id);
        Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT : CustomViewModel;
        PelmeviaResult<CustomViewModel> Get(int id);
        PelmeviaResult<TT> GetAs<TT>(int id) where TT : CustomViewModel;
        #endregion
        #region Activate Views
        /// <summary>
        /// Activate View By Id
        /// </summary>
        Task<PelmeviaResult<CustomViewModel>> ActivateViewAsync(int id);
        /// <summary>
        /// Keyed by the same int id as Get, and it returns the view model in the same wrapper.
        /// </summary>
        Task<PelmeviaResult<TT>> ActivateViewAsyncAs<TT>(int id) where TT : CustomViewModel;
        PelmeviaResult<CustomViewModel> ActivateView(int id);
        PelmeviaResult<TT> ActivateViewAs<TT>(int id) where TT : CustomViewModel;
        #endregion
        #region Get Views for form
        /// <summary>
        /// Gets all Views for a specific form
        /// </summary>
        Task<PelmeviaResult<List<CustomViewModel>>> GetAllViewsForFormAsync(string formName);
        Task<PelmeviaResult<List<TT>>> GetAllViewsForFormAsyncAs<TT>(string formName) where TT : CustomViewModel;
        PelmeviaResult<List<CustomViewModel>> GetAllViewsForForm(string formName);
        PelmeviaResult<List<TT>> GetAllViewsForFormAs<TT>(string formName) where TT : CustomViewModel;
        #endregion
        #region Gets Top Views for form
        /// <summary>
        /// Gets Top Views for a specific form
        /// </summary>
        Task<PelmeviaResult<List<CustomViewModel>>> GetTopViewsForFormAsync(string formName);
        /// <summary>
        /// Same string input and list output as GetAllViewsForForm; the signature does not fix how
        /// many views come back.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetTopViewsForFormAsyncAs<TT>(string formName) where TT : CustomViewModel;
        PelmeviaResult<List<CustomViewModel>> GetTopViewsForForm(string formName);
        PelmeviaResult<List<TT>> GetTopViewsForFormAs<TT>(string formName) where TT : CustomViewModel;
        #endregion
        #region Post
        /// <summary>
        /// Add new view
        /// </summary>
        Task<PelmeviaResult<int>> PostAsync(CustomViewModel customView);
        /// <summary>
        /// Returns an int rather than the saved view, and there is no generic form for writes.
        /// </summary>
        PelmeviaResult<int> Post(CustomViewModel customView);
        #endregion
        #region Put
        /// <summary>
        /// Update view
        /// </summary>
        Task<PelmeviaResult<int>> PutAsync(int id, CustomViewModel customView);
        /// <summary>
        /// The id is passed as its own argument beside the model being written.
        /// </summary>
        PelmeviaResult<int> Put(int id, CustomViewModel customView);
        #endregion

        #region Delete
        /// <summary>
        /// delete a view
        /// </summary>
        Task<PelmeviaResult<bool>> DeleteAsync(int id);
        /// <summary>
        /// The outcome is a bool inside the wrapper rather than a model.
        /// </summary>
        PelmeviaResult<bool> Delete(int id);
        #endregion
    }
}
