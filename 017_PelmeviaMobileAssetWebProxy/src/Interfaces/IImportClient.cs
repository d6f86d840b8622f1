/*
 * Declares the client contract for the import feature. It covers delimiter and form lookups, error
 * paging and headers, import status, field metadata, starting an import, and uploading or
 * downloading data files. Most operations come in four forms: generic or fixed result type, each
 * as async and blocking. Those forms wrap their payload in PelmeviaResult, while the download
 * members hand back the raw HttpResponseMessage.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using System.Net.Http;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Implementations also satisfy IClientBase and IDisposable, so a caller should dispose the
    /// client once done with it.
    /// </summary>
    public interface IImportClient : IClientBase, IDisposable
    {
        /// <summary>
        /// In each generic member TT must derive from the named DTO type, which lets a caller ask
        /// for a subclass as the result type. The non-generic forms fix it to the base type itself.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetDelimiterAsyncAs<TT>() where TT : ImportDelimiterModel;
        PelmeviaResult<List<TT>> GetDelimiterAs<TT>() where TT : ImportDelimiterModel;
        Task<PelmeviaResult<List<ImportDelimiterModel>>> GetDelimiterAsync();
        PelmeviaResult<List<ImportDelimiterModel>> GetDelimiter();

        Task<PelmeviaResult<List<TT>>> GetFormAsyncAs<TT>() where TT : ImportFormModel;
        PelmeviaResult<List<TT>> GetFormAs<TT>() where TT : ImportFormModel;
        Task<PelmeviaResult<List<ImportFormModel>>> GetFormAsync();
        PelmeviaResult<List<ImportFormModel>> GetForm();


        /// <summary>
        /// The error query takes a GridRequestModel and yields a single ImportExportErrorResponse
        /// rather than a list.
        /// </summary>
        Task<PelmeviaResult<TT>> PostErrorsAsyncAs<TT>(GridRequestModel request) where TT : ImportExportErrorResponse;
        PelmeviaResult<TT> PostErrorsAs<TT>(GridRequestModel request) where TT : ImportExportErrorResponse;
        Task<PelmeviaResult<ImportExportErrorResponse>> PostErrorsAsync(GridRequestModel request);
        PelmeviaResult<ImportExportErrorResponse> PostErrors(GridRequestModel request);


        /// <summary>
        /// The error header call takes no arguments and returns one ImportExportErrorModel, not a
        /// list.
        /// </summary>
        Task<PelmeviaResult<TT>> ErrorHeaderAsyncAs<TT>() where TT : ImportExportErrorModel;

        PelmeviaResult<TT> ErrorHeaderAs<TT>() where TT : ImportExportErrorModel;
        Task<PelmeviaResult<ImportExportErrorModel>> ErrorHeaderAsync();
        PelmeviaResult<ImportExportErrorModel> ErrorHeader();
        Task<PelmeviaResult<TT>> GetStatusAsyncAs<TT>() where TT : ImportStatus;
        PelmeviaResult<TT> GetStatusAs<TT>() where TT : ImportStatus;
        Task<PelmeviaResult<ImportStatus>> GetStatusAsync();
        PelmeviaResult<ImportStatus> GetStatus();

        /// <summary>
        /// Clearing status has no generic form, and its result carries only a bool.
        /// </summary>
        Task<PelmeviaResult<bool>> ClearStatusAsync();
        PelmeviaResult<bool> ClearStatus();


        /// <summary>
        /// Metadata is requested with an ImportFieldRequest and comes back as a list of
        /// MetaDataModel or of a subclass chosen through TT.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PostMetaAsyncAs<TT>(ImportFieldRequest request) where TT : MetaDataModel;
        PelmeviaResult<List<TT>> PostMetaAs<TT>(ImportFieldRequest request) where TT : MetaDataModel;
        Task<PelmeviaResult<List<MetaDataModel>>> PostMetaAsync(ImportFieldRequest request);
        PelmeviaResult<List<MetaDataModel>> PostMeta(ImportFieldRequest request);

        /// <summary>
        /// Post and ImportData both take an ImportRequest and return PelmeviaResult&lt;bool&gt;, so
        /// a caller learns only success or failure plus whatever the wrapper holds.
        /// </summary>
        Task<PelmeviaResult<bool>> PostAsync(ImportRequest request);
        PelmeviaResult<bool> Post(ImportRequest request);
        /// <summary>
        /// Both forms return PelmeviaResult&lt;bool&gt;. "Synchronous" is part of the endpoint name
        /// and does not mark the blocking form.
        /// </summary>
        Task<PelmeviaResult<bool>> UploadDataFileSynchronousAsync(AttachmentStreamModel attachmentStreamModel);
        PelmeviaResult<bool> UploadDataFileSynchronous(AttachmentStreamModel attachmentStreamModel);

        /// <summary>
        /// Download members return the raw HttpResponseMessage instead of a PelmeviaResult, so the
        /// caller must check the status code itself and dispose the response.
        /// </summary>
        Task<HttpResponseMessage> DownloadDataFileSynchronousAsync(string sFileName);
        HttpResponseMessage DownloadDataFileSynchronous(string sFileName);
        /// <summary>
        /// The two-string overloads put subFolderPath before the file name, while the
        /// single-argument overloads take only the file name.
        /// </summary>
        Task<HttpResponseMessage> DownloadDataFileSynchronousAsync(string subFolderPath, string sFileName);
        HttpResponseMessage DownloadDataFileSynchronous(string subFolderPath, string sFileName);

        Task<PelmeviaResult<bool>> ImportDataAsync(ImportRequest request);
        PelmeviaResult<bool> ImportData(ImportRequest request);
    }
}
