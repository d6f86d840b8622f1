/*
 * Declares a client for punch errors. It offers a grid-style query that takes a GridRequestModel
 * and yields MasterPunchErrorModel lists in async, sync and generic TT forms. It also offers a
 * reprocess call on ReprocessMasterPunchModel, whose PelmeviaResult carries a string and has no
 * generic variant.
 */
using System;
using Pelmevia.Common.Class;
using System.Threading.Tasks;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPunchErrorClient: IClientBase, IDisposable
    {
        // GetPunchErrors
        Task<PelmeviaResult<List<TT>>> GetPunchErrorsAsyncAs<TT>(GridRequestModel model) where TT : MasterPunchErrorModel;
        PelmeviaResult<List<TT>> GetPunchErrorsAs<TT>(GridRequestModel model) where TT : MasterPunchErrorModel;
        Task<PelmeviaResult<List<MasterPunchErrorModel>>> GetPunchErrorsAsync(GridRequestModel model);
        PelmeviaResult<List<MasterPunchErrorModel>> GetPunchErrors(GridRequestModel model);

        //ReprocessPunch
        Task<PelmeviaResult<string>> ReprocessPunchAsync(ReprocessMasterPunchModel model);
        PelmeviaResult<string> ReprocessPunch(ReprocessMasterPunchModel model);
    }
}
