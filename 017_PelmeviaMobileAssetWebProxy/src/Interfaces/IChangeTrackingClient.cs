/*
 * Declares a client contract for reading change logs. It provides a list of form metadata labels
 * for a dropdown and two grid queries driven by a GridRequestModel, one general and one for
 * inventory control items. Each operation comes in four shapes, Task-returning or direct, and each
 * has a generic variant whose TT must derive from the listed model. All results are lists inside a
 * PelmeviaResult.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Implementation;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IChangeTrackingClient : IClientBase
    {
        Task<PelmeviaResult<List<TT>>> GetChangeLogsFormIdDropdownListAsyncAs<TT>()
            where TT : FormMetadataLabelModel;

        PelmeviaResult<List<TT>> GetChangeLogsFormIdDropdownListAs<TT>()
            where TT : FormMetadataLabelModel;

        Task<PelmeviaResult<List<FormMetadataLabelModel>>> GetChangeLogsFormIdDropdownListAsync();
        PelmeviaResult<List<FormMetadataLabelModel>> GetChangeLogsFormIdDropdownList();

        /// <summary>
        /// Both grid queries take the same GridRequestModel and return
        /// ChangeLogDatabaseResponseModel lists, so a single model type serves both the general
        /// view and the inventory control view.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetChangeLogsUsingServerSideFilterAsyncAs<TT>(GridRequestModel gridRequestModel)
            where TT : ChangeLogDatabaseResponseModel;

        PelmeviaResult<List<TT>> GetChangeLogsUsingServerSideFilterAs<TT>(GridRequestModel gridRequestModel)
            where TT : ChangeLogDatabaseResponseModel;

        Task<PelmeviaResult<List<ChangeLogDatabaseResponseModel>>> GetChangeLogsUsingServerSideFilterAsync(
            GridRequestModel gridRequestModel);

        PelmeviaResult<List<ChangeLogDatabaseResponseModel>> GetChangeLogsUsingServerSideFilter(
            GridRequestModel gridRequestModel);

        Task<PelmeviaResult<List<TT>>> GetChangeLogForInventoryControlItemsUsingServerSideFilterAsyncAs<TT>(
            GridRequestModel gridRequestModel)
            where TT : ChangeLogDatabaseResponseModel;

        PelmeviaResult<List<TT>> GetChangeLogForInventoryControlItemsUsingServerSideFilterAs<TT>(
            GridRequestModel gridRequestModel)
            where TT : ChangeLogDatabaseResponseModel;

        Task<PelmeviaResult<List<ChangeLogDatabaseResponseModel>>>
            GetChangeLogForInventoryControlItemsUsingServerSideFilterAsync(GridRequestModel gridRequestModel);

        PelmeviaResult<List<ChangeLogDatabaseResponseModel>> GetChangeLogForInventoryControlItemsUsingServerSideFilter(
            GridRequestModel gridRequestModel);
    }
}
