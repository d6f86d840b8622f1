/*
 * Declares the contract for a client that adds, lists, uploads, downloads and looks up
 * attachments, asset pictures and data file metadata. Most operations come as a Task-returning
 * method with an Async suffix and a blocking twin, and many also offer a generic "As" form whose
 * type parameter is constrained to AttachmentModel, AssetPicture or PelmeviaFileMeta. The caller
 * can then receive a derived model type. The non-generic forms return the base type directly.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces;

/// <summary>
/// Because the interface extends IDisposable, whoever creates an implementation is responsible for
/// disposing it once done.
/// </summary>
public interface IAttachmentsClient : IClientBase, IDisposable
{
    /// <summary>
    /// This pair has no generic variant. It takes a whole AttachmentModel and reports an integer
    /// payload inside the result.
    /// </summary>
    Task<PelmeviaResult<int>> AddAttachmentAsync(AttachmentModel model);
    PelmeviaResult<int> AddAttachment(AttachmentModel model);
    /// <summary>
    /// The form name and integer id together select the attachments. The result always holds a
    /// list, so no match can surface as an empty list rather than a missing value.
    /// </summary>
    Task<PelmeviaResult<List<TT>>> GetAttachmentsAsyncAs<TT>(string formName, int id) where TT : AttachmentModel;
    PelmeviaResult<List<TT>> GetAttachmentsAs<TT>(string formName, int id) where TT : AttachmentModel;
    Task<PelmeviaResult<List<AttachmentModel>>> GetAttachmentsAsync(string formName, int id);
    PelmeviaResult<List<AttachmentModel>> GetAttachments(string formName, int id);
    /// <summary>
    /// Unlike the form lookup, this takes only an id and yields a single model rather than a list.
    /// </summary>
    Task<PelmeviaResult<TT>> GetPhotoThumbnailByIdAsyncAs<TT>(int id) where TT : AttachmentModel;
    PelmeviaResult<TT> GetPhotoThumbnailByIdAs<TT>(int id) where TT : AttachmentModel;
    Task<PelmeviaResult<AttachmentModel>> GetPhotoThumbnailByIdAsync(int id);
    PelmeviaResult<AttachmentModel> GetPhotoThumbnailById(int id);

    /// <summary>
    /// The type parameter here is bounded by AssetPicture, not AttachmentModel, so these four
    /// methods form a separate family from the attachment lookups.
    /// </summary>
    Task<PelmeviaResult<TT>> GetAssetPictureAsyncAs<TT>(int id) where TT : AssetPicture;
    PelmeviaResult<TT> GetAssetPictureAs<TT>(int id) where TT : AssetPicture;
    Task<PelmeviaResult<AssetPicture>> GetAssetPictureAsync(int id);
    PelmeviaResult<AssetPicture> GetAssetPicture(int id);

    /// <summary>
    /// These methods take no arguments, so nothing in their signature carries the content being
    /// added. The list result lets one call yield several models.
    /// </summary>
    Task<PelmeviaResult<List<TT>>> AddImageAttachmentAsyncAs<TT>() where TT : AttachmentModel;
    PelmeviaResult<List<TT>> AddImageAttachmentAs<TT>() where TT : AttachmentModel;
    Task<PelmeviaResult<List<AttachmentModel>>> AddImageAttachmentAsync();
    PelmeviaResult<List<AttachmentModel>> AddImageAttachment();
    Task<PelmeviaResult<List<TT>>> AddSignatureAttachmentAsyncAs<TT>() where TT : AttachmentModel;
    PelmeviaResult<List<TT>> AddSignatureAttachmentAs<TT>() where TT : AttachmentModel;
    Task<PelmeviaResult<List<AttachmentModel>>> AddSignatureAttachmentAsync();
    PelmeviaResult<List<AttachmentModel>> AddSignatureAttachment();
    /// <summary>
    /// One upload model yields a list of resulting attachment models.
    /// </summary>
    Task<PelmeviaResult<List<TT>>> UplodAttachmentsForFormsAsyncAs<TT>(AttachmentsUploadAssociatedModel attachmentUplodModel) where TT : AttachmentModel;
    PelmeviaResult<List<TT>> UplodAttachmentsForFormsAs<TT>(AttachmentsUploadAssociatedModel attachmentUplodModel) where TT : AttachmentModel;
    Task<PelmeviaResult<List<AttachmentModel>>> UplodAttachmentsForFormsAsync(AttachmentsUploadAssociatedModel attachmentUplodModel);
    PelmeviaResult<List<AttachmentModel>> UplodAttachmentsForForms(AttachmentsUploadAssociatedModel attachmentUplodModel);
    /// <summary>
    /// The batch form nests a result per element inside the outer result. Each entry can therefore
    /// report success or failure on its own, apart from the outer call.
    /// </summary>
    Task<PelmeviaResult<List<PelmeviaResult<List<TT>>>>> UplodBatchAttachmentsForFormsAsyncAs<TT>(List<AttachmentsUploadAssociatedModel> attachmentUplodBatchModel) where TT : AttachmentModel;
    PelmeviaResult<List<PelmeviaResult<List<TT>>>> UplodBatchAttachmentsForFormsAs<TT>(List<AttachmentsUploadAssociatedModel> attachmentUplodBatchModel) where TT : AttachmentModel;
    Task<PelmeviaResult<List<PelmeviaResult<List<AttachmentModel>>>>> UplodBatchAttachmentsForFormsAsync(List<AttachmentsUploadAssociatedModel> attachmentUplodBatchModel);
    PelmeviaResult<List<PelmeviaResult<List<AttachmentModel>>>> UplodBatchAttachmentsForForms(List<AttachmentsUploadAssociatedModel> attachmentUplodBatchModel);

    /// <summary>
    /// Here "Synchronous" is part of the operation name, so the Task-returning overload still ends
    /// in Async. A bool payload is all it reports.
    /// </summary>
    Task<PelmeviaResult<bool>> UploadDataFileSynchronousAsync(AttachmentStreamModel attachmentStreamModel);
    PelmeviaResult<bool> UploadDataFileSynchronous(AttachmentStreamModel attachmentStreamModel);
    /// <summary>
    /// Download methods return the raw HttpResponseMessage rather than a PelmeviaResult. The caller
    /// owns the response, must dispose it, and must check its status code itself.
    /// </summary>
    Task<HttpResponseMessage> DownloadDataFileSynchronousAsync(string sFileName);
    HttpResponseMessage DownloadDataFileSynchronous(string sFileName);
    /// <summary>
    /// This overload places the sub-folder path before the file name. The single-argument overloads
    /// take the file name alone.
    /// </summary>
    Task<HttpResponseMessage> DownloadDataFileSynchronousAsync(string subFolderPath, string sFileName);
    HttpResponseMessage DownloadDataFileSynchronous(string subFolderPath, string sFileName);
    /// <summary>
    /// The metadata lookups mirror the download overloads, with and without a sub-folder path, but
    /// wrap their answer in a result object.
    /// </summary>
    Task<PelmeviaResult<TT>> GetDataFileMetaSynchronousAsyncAs<TT>(string sFileName) where TT : PelmeviaFileMeta;
    PelmeviaResult<TT> GetDataFileMetaSynchronousAs<TT>(string sFileName) where TT : PelmeviaFileMeta;
    Task<PelmeviaResult<PelmeviaFileMeta>> GetDataFileMetaSynchronousAsync(string sFileName);
    PelmeviaResult<PelmeviaFileMeta> GetDataFileMetaSynchronous(string sFileName);
    Task<PelmeviaResult<TT>> GetDataFileMetaSynchronousAsyncAs<TT>(string subFolderPath, string sFileName) where TT : PelmeviaFileMeta;
    PelmeviaResult<TT> GetDataFileMetaSynchronousAs<TT>(string subFolderPath, string sFileName) where TT : PelmeviaFileMeta;
    Task<PelmeviaResult<PelmeviaFileMeta>> GetDataFileMetaSynchronousAsync(string subFolderPath, string sFileName);
    PelmeviaResult<PelmeviaFileMeta> GetDataFileMetaSynchronous(string subFolderPath, string sFileName);

    /// <summary>
    /// One download is keyed by a string guid and the other by an integer attachment id. Both
    /// return the raw response, like the data file downloads.
    /// </summary>
    Task<HttpResponseMessage> DownloadAttachmentAsync(string guid);
    HttpResponseMessage DownloadAttachment(string guid);
    Task<HttpResponseMessage> DownloadAttachmentPathAsync(int attachmentId);
    HttpResponseMessage DownloadAttachmentPath(int attachmentId);
    /// <summary>
    /// The search criteria travel in one model object, not in separate parameters.
    /// </summary>
    Task<PelmeviaResult<List<TT>>> GetAttachmentsByAssociatedTagAsyncAs<TT>(AttachmentsSearchByAssociatedTagModel associatModel) where TT : AttachmentModel;
    PelmeviaResult<List<TT>> GetAttachmentsByAssociatedTagAs<TT>(AttachmentsSearchByAssociatedTagModel associatModel) where TT : AttachmentModel;
    Task<PelmeviaResult<List<AttachmentModel>>> GetAttachmentsByAssociatedTagAsync(AttachmentsSearchByAssociatedTagModel associatModel);
    PelmeviaResult<List<AttachmentModel>> GetAttachmentsByAssociatedTag(AttachmentsSearchByAssociatedTagModel associatModel);
    /// <summary>
    /// The list search has no generic variant. It groups its matches into lists under string keys
    /// instead of returning one flat list.
    /// </summary>
    Task<PelmeviaResult<Dictionary<string, List<AttachmentModel>>>> GetAttachmentsByAssociatedTagListAsync(AttachmentsSearchByAssociatedTagListModel associatModel);
    PelmeviaResult<Dictionary<string, List<AttachmentModel>>> GetAttachmentsByAssociatedTagList(AttachmentsSearchByAssociatedTagListModel associatModel);

    /// <summary>
    /// The signature save takes upload attributes and returns a single model, where the other add
    /// and upload calls return lists.
    /// </summary>
    Task<PelmeviaResult<TT>> SaveTransactionHistorySignatureBytesAsyncAs<TT>(AttachmentUploadAttributes data) where TT : AttachmentModel;
    PelmeviaResult<TT> SaveTransactionHistorySignatureBytesAs<TT>(AttachmentUploadAttributes data) where TT : AttachmentModel;
    Task<PelmeviaResult<AttachmentModel>> SaveTransactionHistorySignatureBytesAsync(AttachmentUploadAttributes data);
    PelmeviaResult<AttachmentModel> SaveTransactionHistorySignatureBytes(AttachmentUploadAttributes data);
}
