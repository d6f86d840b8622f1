/*
 * Sends attachment requests to the mobile asset web API through an IPelmeviaHttpClient and turns
 * the replies into typed results. Each endpoint method builds a route under api/attachments and
 * sends a GET or POST through the shared Client. It then passes the response to
 * DecodePelmeviaResult or DecodeResult from the base class, or returns it untouched. Blocking
 * forms run their async counterpart through AsyncPump.Run, so they send the same request. Only the
 * add-attachment calls change the request body first, shifting the uploaded date through the base
 * class when a timezone difference is set.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Common.Extensions;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Authentication.Proxy;

using Microsoft;
using Microsoft.Owin;
using Microsoft.Threading;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	/// <summary>
	/// Each endpoint comes in up to four forms: the async call decodes the body into a
	/// PelmeviaResult, the Raw call returns the HttpResponseMessage undecoded, the As&lt;TT&gt;
	/// call decodes into a derived DTO type, and the blocking call wraps the async one. All forms
	/// of one endpoint must keep the same route and body.
	/// </summary>
	public class AttachmentsClient : ClientExtensions, IAttachmentsClient
	{

		/// <summary>
		/// Shifts AttachmentUploadedDate with the base class In overload and returns the same
		/// object, so the caller's model is changed on the instance they passed. A null model comes
		/// back as null and nothing is touched.
		/// </summary>
		protected Pelmevia.MobileAsset.DTO.AttachmentModel In(Pelmevia.MobileAsset.DTO.AttachmentModel dto)
		{
			// The null check lets AddAttachmentAsync pass a null model through without failing
			// here; the null is then sent as the request body.
			if (dto != null)
			{
				dto.AttachmentUploadedDate = base.In(dto.AttachmentUploadedDate);
			}
			
			return dto;
		}
		/// <summary>
		/// Logs through a new PelmeviaTraceLogging instance and passes no timezone id to the base.
		/// </summary>
		public AttachmentsClient(IPelmeviaHttpClient httpClient)
		: base(httpClient,new Pelmevia.Common.Logging.PelmeviaTraceLogging())
		{
		}

		
		/// <summary>
		/// Hands the client, logger and optional timezone id to the base unchanged; leaving the id
		/// out passes null.
		/// </summary>
		public AttachmentsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
		: base(httpClient, log, timezoneInfoId)
		{
		}

		
		public virtual async Task<PelmeviaResult<int>> AddAttachmentAsync(Pelmevia.MobileAsset.DTO.AttachmentModel model)
		{
			// The date is shifted only when TimeZoneDifference is set; otherwise the model goes
			// out exactly as the caller gave it.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}			
			
			// The model, shifted or not, is the POST body, and the decoded reply carries an int.
			var RetVal = await DecodePelmeviaResult<int>(Client.PostAsync("api/attachments",(object)model));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawAddAttachmentAsync(Pelmevia.MobileAsset.DTO.AttachmentModel model)
		{
			// Applies the same date shift as AddAttachmentAsync, so the raw and decoded forms send
			// the same body and only differ in what they return.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}			
			
			var RetVal = await Client.PostAsync("api/attachments",(object)model);
			return RetVal;
		}

		
		public virtual PelmeviaResult<int> AddAttachment(Pelmevia.MobileAsset.DTO.AttachmentModel model)
		{
   			// Blocks the calling thread until AddAttachmentAsync completes, so the date shift also
   			// happens on this path.
   			return AsyncPump.Run(() => AddAttachmentAsync(model));
		}

		
		public virtual async Task<PelmeviaResult<List<TT>>> GetAttachmentsAsyncAs<TT>(string formName, System.Int32 id) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
			
			// The route is api/attachments/, then whatever Client.In returns for formName, a
			// slash, and the id. For id 12 the route ends in /12. Each list element is decoded as
			// TT, which must derive from AttachmentModel.
			var RetVal = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/attachments/" + Client.In("formName", formName) + "/" + id));
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<TT>> GetAttachmentsAs<TT>(string formName, System.Int32 id) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
   			// Blocks until the typed async form completes and returns its result.
   			return AsyncPump.Run(() => GetAttachmentsAsyncAs<TT>(formName, id));
		}

		public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>> GetAttachmentsAsync(string formName, System.Int32 id)
		{
			
			// Same two-segment route as GetAttachmentsAsyncAs, but each element is decoded as
			// AttachmentModel itself.
			var RetVal = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>(Client.GetAsync("api/attachments/" + Client.In("formName", formName) + "/" + id));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawGetAttachmentsAsync(string formName, System.Int32 id)
		{
			
			// Returns the response as received; the caller must read and decode the body.
			var RetVal = await Client.GetAsync("api/attachments/" + Client.In("formName", formName) + "/" + id);
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>> GetAttachments(string formName, System.Int32 id)
		{
   			// Blocks until GetAttachmentsAsync completes.
   			return AsyncPump.Run(() => GetAttachmentsAsync(formName, id));
		}

		
		public virtual async Task<PelmeviaResult<TT>> GetPhotoThumbnailByIdAsyncAs<TT>(System.Int32 id) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
			
			// The id alone follows api/attachments/, so id 5 gives api/attachments/5. This is a
			// single item decoded as TT, not a list.
			var RetVal = await DecodePelmeviaResult<TT>(Client.GetAsync("api/attachments/" + id));
			return RetVal;
		}

		
		public virtual PelmeviaResult<TT> GetPhotoThumbnailByIdAs<TT>(System.Int32 id) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
   			// Blocks until the typed thumbnail call completes.
   			return AsyncPump.Run(() => GetPhotoThumbnailByIdAsyncAs<TT>(id));
		}

		public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.AttachmentModel>> GetPhotoThumbnailByIdAsync(System.Int32 id)
		{
			
			// Same one-segment route, decoded as the base AttachmentModel.
			var RetVal = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.AttachmentModel>(Client.GetAsync("api/attachments/" + id));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawGetPhotoThumbnailByIdAsync(System.Int32 id)
		{
			
			// Undecoded response for the same route as the thumbnail calls.
			var RetVal = await Client.GetAsync("api/attachments/" + id);
			return RetVal;
		}

		
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.AttachmentModel> GetPhotoThumbnailById(System.Int32 id)
		{
   			// Blocks until GetPhotoThumbnailByIdAsync completes.
   			return AsyncPump.Run(() => GetPhotoThumbnailByIdAsync(id));
		}

		
		public virtual async Task<PelmeviaResult<TT>> GetAssetPictureAsyncAs<TT>(System.Int32 id) where TT : Pelmevia.MobileAsset.DTO.AssetPicture
		{
			
			// The fixed segment asset_picture comes before the id, so id 7 gives
			// api/attachments/asset_picture/7. Here TT must derive from AssetPicture, not
			// AttachmentModel.
			var RetVal = await DecodePelmeviaResult<TT>(Client.GetAsync("api/attachments/asset_picture/" + id));
			return RetVal;
		}

		
		public virtual PelmeviaResult<TT> GetAssetPictureAs<TT>(System.Int32 id) where TT : Pelmevia.MobileAsset.DTO.AssetPicture
		{
   			// Blocks until the typed asset picture call completes.
   			return AsyncPump.Run(() => GetAssetPictureAsyncAs<TT>(id));
		}

		public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.AssetPicture>> GetAssetPictureAsync(System.Int32 id)
		{
			
			// Same route as the As form, decoded as AssetPicture.
			var RetVal = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.AssetPicture>(Client.GetAsync("api/attachments/asset_picture/" + id));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawGetAssetPictureAsync(System.Int32 id)
		{
			
			// Undecoded response for the asset picture route.
			var RetVal = await Client.GetAsync("api/attachments/asset_picture/" + id);
			return RetVal;
		}

		
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.AssetPicture> GetAssetPicture(System.Int32 id)
		{
   			return AsyncPump.Run(() => GetAssetPictureAsync(id));
		}

		
		public virtual async Task<PelmeviaResult<List<TT>>> AddImageAttachmentAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
			
			// Posts with a null body, so the caller passes nothing in. The reply is decoded as a
			// list of TT.
			var RetVal = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/attachments/uploadAttachmentpicture",(object)null));
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<TT>> AddImageAttachmentAs<TT>() where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
   			// Blocks until the typed image upload call completes.
   			return AsyncPump.Run(() => AddImageAttachmentAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>> AddImageAttachmentAsync()
		{
			
			// Same null-body POST as the As form, decoded into AttachmentModel elements.
			var RetVal = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>(Client.PostAsync("api/attachments/uploadAttachmentpicture",(object)null));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawAddImageAttachmentAsync()
		{
			
			// Sends the same null-body POST and returns the response undecoded.
			var RetVal = await Client.PostAsync("api/attachments/uploadAttachmentpicture",(object)null);
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>> AddImageAttachment()
		{
   			// Blocks until AddImageAttachmentAsync completes.
   			return AsyncPump.Run(() => AddImageAttachmentAsync());
		}

		
		public virtual async Task<PelmeviaResult<List<TT>>> AddSignatureAttachmentAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
			
			// Same pattern as the image upload but posted to uploadAttachmentsignature; the body
			// is null here as well.
			var RetVal = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/attachments/uploadAttachmentsignature",(object)null));
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<TT>> AddSignatureAttachmentAs<TT>() where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
   			return AsyncPump.Run(() => AddSignatureAttachmentAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>> AddSignatureAttachmentAsync()
		{
			
			// Decoded form of the signature upload, with AttachmentModel elements.
			var RetVal = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>(Client.PostAsync("api/attachments/uploadAttachmentsignature",(object)null));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawAddSignatureAttachmentAsync()
		{
			
			// Undecoded response for the signature upload route.
			var RetVal = await Client.PostAsync("api/attachments/uploadAttachmentsignature",(object)null);
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>> AddSignatureAttachment()
		{
   			// Blocks until AddSignatureAttachmentAsync completes.
   			return AsyncPump.Run(() => AddSignatureAttachmentAsync());
		}

		
		public virtual async Task<PelmeviaResult<List<TT>>> UplodAttachmentsForFormsAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AttachmentsUploadAssociatedModel attachmentUplodModel) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
			
			// The association model is the POST body. The route keeps the spelling
			// uplodAttachmentsForForms used in the method names.
			var RetVal = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/attachments/uplodAttachmentsForForms",(object)attachmentUplodModel));
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<TT>> UplodAttachmentsForFormsAs<TT>(Pelmevia.MobileAsset.DTO.AttachmentsUploadAssociatedModel attachmentUplodModel) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
   			// Blocks until the typed form upload completes.
   			return AsyncPump.Run(() => UplodAttachmentsForFormsAsyncAs<TT>(attachmentUplodModel));
		}

		public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>> UplodAttachmentsForFormsAsync(Pelmevia.MobileAsset.DTO.AttachmentsUploadAssociatedModel attachmentUplodModel)
		{
			
			// Same route and body as the As form, decoded into AttachmentModel elements.
			var RetVal = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>(Client.PostAsync("api/attachments/uplodAttachmentsForForms",(object)attachmentUplodModel));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawUplodAttachmentsForFormsAsync(Pelmevia.MobileAsset.DTO.AttachmentsUploadAssociatedModel attachmentUplodModel)
		{
			
			// Undecoded response for the form upload route.
			var RetVal = await Client.PostAsync("api/attachments/uplodAttachmentsForForms",(object)attachmentUplodModel);
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>> UplodAttachmentsForForms(Pelmevia.MobileAsset.DTO.AttachmentsUploadAssociatedModel attachmentUplodModel)
		{
   			// Blocks until UplodAttachmentsForFormsAsync completes.
   			return AsyncPump.Run(() => UplodAttachmentsForFormsAsync(attachmentUplodModel));
		}

		
		/// <summary>
		/// The outer result holds one inner PelmeviaResult per entry, so a successful outer result
		/// does not mean each entry succeeded. Check each inner result on its own.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<PelmeviaResult<List<TT>>>>> UplodBatchAttachmentsForFormsAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.AttachmentsUploadAssociatedModel> attachmentUplodBatchModel) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
			
			var RetVal = await DecodePelmeviaResult<List<PelmeviaResult<List<TT>>>>(Client.PostAsync("api/attachments/uplodBatchAttachmentsForForms",(object)attachmentUplodBatchModel));
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<PelmeviaResult<List<TT>>>> UplodBatchAttachmentsForFormsAs<TT>(List<Pelmevia.MobileAsset.DTO.AttachmentsUploadAssociatedModel> attachmentUplodBatchModel) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
   			// Blocks until the typed batch call completes; the nested inner results still need
   			// checking one by one.
   			return AsyncPump.Run(() => UplodBatchAttachmentsForFormsAsyncAs<TT>(attachmentUplodBatchModel));
		}

		public virtual async Task<PelmeviaResult<List<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>>>> UplodBatchAttachmentsForFormsAsync(List<Pelmevia.MobileAsset.DTO.AttachmentsUploadAssociatedModel> attachmentUplodBatchModel)
		{
			
			// Decodes the same nested shape as the As form, with AttachmentModel inside each inner
			// result.
			var RetVal = await DecodePelmeviaResult<List<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>>>(Client.PostAsync("api/attachments/uplodBatchAttachmentsForForms",(object)attachmentUplodBatchModel));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawUplodBatchAttachmentsForFormsAsync(List<Pelmevia.MobileAsset.DTO.AttachmentsUploadAssociatedModel> attachmentUplodBatchModel)
		{
			
			// Nothing here checks the list; it is posted as given.
			var RetVal = await Client.PostAsync("api/attachments/uplodBatchAttachmentsForForms",(object)attachmentUplodBatchModel);
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>>> UplodBatchAttachmentsForForms(List<Pelmevia.MobileAsset.DTO.AttachmentsUploadAssociatedModel> attachmentUplodBatchModel)
		{
   			// Blocks until UplodBatchAttachmentsForFormsAsync completes.
   			return AsyncPump.Run(() => UplodBatchAttachmentsForFormsAsync(attachmentUplodBatchModel));
		}

		
		public virtual async Task<PelmeviaResult<bool>> UploadDataFileSynchronousAsync(Pelmevia.MobileAsset.DTO.AttachmentStreamModel attachmentStreamModel)
		{
			
			// Posts the stream model as the body and decodes a bool result.
			var RetVal = await DecodePelmeviaResult<bool>(Client.PostAsync("api/attachments/UploadDataFileSynchronous",(object)attachmentStreamModel));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawUploadDataFileSynchronousAsync(Pelmevia.MobileAsset.DTO.AttachmentStreamModel attachmentStreamModel)
		{
			
			// Undecoded response for the data file upload.
			var RetVal = await Client.PostAsync("api/attachments/UploadDataFileSynchronous",(object)attachmentStreamModel);
			return RetVal;
		}

		
		public virtual PelmeviaResult<bool> UploadDataFileSynchronous(Pelmevia.MobileAsset.DTO.AttachmentStreamModel attachmentStreamModel)
		{
   			// Blocks until UploadDataFileSynchronousAsync completes.
   			return AsyncPump.Run(() => UploadDataFileSynchronousAsync(attachmentStreamModel));
		}

		/// <summary>
		/// This decodes with DecodeResult into an HttpResponseMessage rather than a PelmeviaResult.
		/// Callers get a message back instead of a success flag.
		/// </summary>
		public virtual async Task<HttpResponseMessage> DownloadDataFileSynchronousAsync(System.String sFileName)
		{					
			var RetVal = await DecodeResult<HttpResponseMessage>(Client.GetAsync("api/attachments/DownloadDataFileSynchronous/" + Client.In("sFileName", sFileName)));		
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawDownloadDataFileSynchronousAsync(System.String sFileName)
		{
			
			// Skips DecodeResult and returns the response as received, so the two forms can behave
			// differently on the same reply.
			var RetVal = await Client.GetAsync("api/attachments/DownloadDataFileSynchronous/" + Client.In("sFileName", sFileName));
			return RetVal;
		}

		
		public virtual HttpResponseMessage DownloadDataFileSynchronous(System.String sFileName)
		{					
   			// Blocks until the one-argument download completes.
   			return AsyncPump.Run(() => DownloadDataFileSynchronousAsync(sFileName));
		}

		public virtual async Task<HttpResponseMessage> DownloadDataFileSynchronousAsync(System.String subFolderPath, System.String sFileName)
		{					
			// This overload puts subFolderPath before the file name, so the route has two segments
			// after DownloadDataFileSynchronous. It is chosen only when both strings are given.
			var RetVal = await DecodeResult<HttpResponseMessage>(Client.GetAsync("api/attachments/DownloadDataFileSynchronous/" + Client.In("subFolderPath", subFolderPath) + "/" + Client.In("sFileName", sFileName)));		
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawDownloadDataFileSynchronousAsync(System.String subFolderPath, System.String sFileName)
		{
			
			// Undecoded response for the two-segment download route.
			var RetVal = await Client.GetAsync("api/attachments/DownloadDataFileSynchronous/" + Client.In("subFolderPath", subFolderPath) + "/" + Client.In("sFileName", sFileName));
			return RetVal;
		}

		
		public virtual HttpResponseMessage DownloadDataFileSynchronous(System.String subFolderPath, System.String sFileName)
		{					
   			// Blocks until the two-argument download completes.
   			return AsyncPump.Run(() => DownloadDataFileSynchronousAsync(subFolderPath, sFileName));
		}

		
		/// <summary>
		/// TT must derive from PelmeviaFileMeta. The route is the same as
		/// GetDataFileMetaSynchronousAsync with one argument.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetDataFileMetaSynchronousAsyncAs<TT>(System.String sFileName) where TT : Pelmevia.Common.Interface.PelmeviaFileMeta
		{
			
			var RetVal = await DecodePelmeviaResult<TT>(Client.GetAsync("api/attachments/GetDataFileMetaSynchronous/" + Client.In("sFileName", sFileName)));
			return RetVal;
		}

		
		public virtual PelmeviaResult<TT> GetDataFileMetaSynchronousAs<TT>(System.String sFileName) where TT : Pelmevia.Common.Interface.PelmeviaFileMeta
		{
   			// Blocks until the typed meta call completes.
   			return AsyncPump.Run(() => GetDataFileMetaSynchronousAsyncAs<TT>(sFileName));
		}

		public virtual async Task<PelmeviaResult<Pelmevia.Common.Interface.PelmeviaFileMeta>> GetDataFileMetaSynchronousAsync(System.String sFileName)
		{
			
			// Same route as the As form, decoded as PelmeviaFileMeta itself.
			var RetVal = await DecodePelmeviaResult<Pelmevia.Common.Interface.PelmeviaFileMeta>(Client.GetAsync("api/attachments/GetDataFileMetaSynchronous/" + Client.In("sFileName", sFileName)));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawGetDataFileMetaSynchronousAsync(System.String sFileName)
		{
			
			// Undecoded response for the one-segment meta route.
			var RetVal = await Client.GetAsync("api/attachments/GetDataFileMetaSynchronous/" + Client.In("sFileName", sFileName));
			return RetVal;
		}

		
		public virtual PelmeviaResult<Pelmevia.Common.Interface.PelmeviaFileMeta> GetDataFileMetaSynchronous(System.String sFileName)
		{
   			// Blocks until the one-argument meta call completes.
   			return AsyncPump.Run(() => GetDataFileMetaSynchronousAsync(sFileName));
		}

		
		public virtual async Task<PelmeviaResult<TT>> GetDataFileMetaSynchronousAsyncAs<TT>(System.String subFolderPath, System.String sFileName) where TT : Pelmevia.Common.Interface.PelmeviaFileMeta
		{
			
			// Two-segment form of the meta route: subFolderPath, then sFileName, each passed
			// through Client.In.
			var RetVal = await DecodePelmeviaResult<TT>(Client.GetAsync("api/attachments/GetDataFileMetaSynchronous/" + Client.In("subFolderPath", subFolderPath) + "/" + Client.In("sFileName", sFileName)));
			return RetVal;
		}

		
		public virtual PelmeviaResult<TT> GetDataFileMetaSynchronousAs<TT>(System.String subFolderPath, System.String sFileName) where TT : Pelmevia.Common.Interface.PelmeviaFileMeta
		{
   			// Blocks until the typed two-argument meta call completes.
   			return AsyncPump.Run(() => GetDataFileMetaSynchronousAsyncAs<TT>(subFolderPath, sFileName));
		}

		public virtual async Task<PelmeviaResult<Pelmevia.Common.Interface.PelmeviaFileMeta>> GetDataFileMetaSynchronousAsync(System.String subFolderPath, System.String sFileName)
		{
			
			// Same two-segment route, decoded as PelmeviaFileMeta.
			var RetVal = await DecodePelmeviaResult<Pelmevia.Common.Interface.PelmeviaFileMeta>(Client.GetAsync("api/attachments/GetDataFileMetaSynchronous/" + Client.In("subFolderPath", subFolderPath) + "/" + Client.In("sFileName", sFileName)));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawGetDataFileMetaSynchronousAsync(System.String subFolderPath, System.String sFileName)
		{
			
			// Undecoded response for the two-segment meta route.
			var RetVal = await Client.GetAsync("api/attachments/GetDataFileMetaSynchronous/" + Client.In("subFolderPath", subFolderPath) + "/" + Client.In("sFileName", sFileName));
			return RetVal;
		}

		
		public virtual PelmeviaResult<Pelmevia.Common.Interface.PelmeviaFileMeta> GetDataFileMetaSynchronous(System.String subFolderPath, System.String sFileName)
		{
   			// Blocks until the two-argument meta call completes.
   			return AsyncPump.Run(() => GetDataFileMetaSynchronousAsync(subFolderPath, sFileName));
		}

		public virtual async Task<HttpResponseMessage> DownloadAttachmentAsync(System.String guid)
		{					
			// Unlike the data file downloads, this is a POST with a null body; the guid goes into
			// the route through Client.In, not into the body.
			var RetVal = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/attachments/download/" + Client.In("guid", guid),(object)null));		
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawDownloadAttachmentAsync(System.String guid)
		{
			
			// Undecoded response for the guid download.
			var RetVal = await Client.PostAsync("api/attachments/download/" + Client.In("guid", guid),(object)null);
			return RetVal;
		}

		
		public virtual HttpResponseMessage DownloadAttachment(System.String guid)
		{					
   			// Blocks until DownloadAttachmentAsync completes.
   			return AsyncPump.Run(() => DownloadAttachmentAsync(guid));
		}

		public virtual async Task<HttpResponseMessage> DownloadAttachmentPathAsync(System.Int32 attachmentId)
		{					
			// Takes a numeric attachment id instead of a guid and posts to downloadV2 with a null
			// body; id 9 gives api/attachments/downloadV2/9.
			var RetVal = await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/attachments/downloadV2/" + attachmentId,(object)null));		
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawDownloadAttachmentPathAsync(System.Int32 attachmentId)
		{
			
			// Undecoded response for the downloadV2 route.
			var RetVal = await Client.PostAsync("api/attachments/downloadV2/" + attachmentId,(object)null);
			return RetVal;
		}

		
		public virtual HttpResponseMessage DownloadAttachmentPath(System.Int32 attachmentId)
		{					
   			// Blocks until DownloadAttachmentPathAsync completes.
   			return AsyncPump.Run(() => DownloadAttachmentPathAsync(attachmentId));
		}

		
		public virtual async Task<PelmeviaResult<List<TT>>> GetAttachmentsByAssociatedTagAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AttachmentsSearchByAssociatedTagModel associatModel) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
			
			// The search model goes in the POST body rather than the route, and the reply is
			// decoded as a list of TT.
			var RetVal = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/attachments/getAttachmentsByAssociatedTag",(object)associatModel));
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<TT>> GetAttachmentsByAssociatedTagAs<TT>(Pelmevia.MobileAsset.DTO.AttachmentsSearchByAssociatedTagModel associatModel) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
   			// Blocks until the typed tag search completes.
   			return AsyncPump.Run(() => GetAttachmentsByAssociatedTagAsyncAs<TT>(associatModel));
		}

		public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>> GetAttachmentsByAssociatedTagAsync(Pelmevia.MobileAsset.DTO.AttachmentsSearchByAssociatedTagModel associatModel)
		{
			
			// Same route and body as the As form, decoded into AttachmentModel elements.
			var RetVal = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>>(Client.PostAsync("api/attachments/getAttachmentsByAssociatedTag",(object)associatModel));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawGetAttachmentsByAssociatedTagAsync(Pelmevia.MobileAsset.DTO.AttachmentsSearchByAssociatedTagModel associatModel)
		{
			
			// Undecoded response for the tag search.
			var RetVal = await Client.PostAsync("api/attachments/getAttachmentsByAssociatedTag",(object)associatModel);
			return RetVal;
		}

		
		public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentModel>> GetAttachmentsByAssociatedTag(Pelmevia.MobileAsset.DTO.AttachmentsSearchByAssociatedTagModel associatModel)
		{
   			// Blocks until GetAttachmentsByAssociatedTagAsync completes.
   			return AsyncPump.Run(() => GetAttachmentsByAssociatedTagAsync(associatModel));
		}

		
		public virtual async Task<PelmeviaResult<Dictionary<string, List<Pelmevia.MobileAsset.DTO.AttachmentModel>>>> GetAttachmentsByAssociatedTagListAsync(Pelmevia.MobileAsset.DTO.AttachmentsSearchByAssociatedTagListModel associatModel)
		{
			
			// The route reads getAttachmentsByAssociatedTagsList, with Tags plural, unlike the
			// method name. The reply decodes to a dictionary from string keys to attachment lists,
			// and this endpoint has no As<TT> form.
			var RetVal = await DecodePelmeviaResult<Dictionary<string, List<Pelmevia.MobileAsset.DTO.AttachmentModel>>>(Client.PostAsync("api/attachments/getAttachmentsByAssociatedTagsList",(object)associatModel));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawGetAttachmentsByAssociatedTagListAsync(Pelmevia.MobileAsset.DTO.AttachmentsSearchByAssociatedTagListModel associatModel)
		{
			
			// Undecoded response for the tag list search.
			var RetVal = await Client.PostAsync("api/attachments/getAttachmentsByAssociatedTagsList",(object)associatModel);
			return RetVal;
		}

		
		public virtual PelmeviaResult<Dictionary<string, List<Pelmevia.MobileAsset.DTO.AttachmentModel>>> GetAttachmentsByAssociatedTagList(Pelmevia.MobileAsset.DTO.AttachmentsSearchByAssociatedTagListModel associatModel)
		{
   			// Blocks until GetAttachmentsByAssociatedTagListAsync completes.
   			return AsyncPump.Run(() => GetAttachmentsByAssociatedTagListAsync(associatModel));
		}

		public virtual async Task<PelmeviaResult<TT>> SaveTransactionHistorySignatureBytesAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AttachmentUploadAttributes data) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
			
			// Posts the upload attributes as the body and decodes a single TT rather than a list.
			var RetVal = await DecodePelmeviaResult<TT>(Client.PostAsync("api/attachments/save-trans-hist-signature-bytes",(object)data));
			return RetVal;
		}

		
		public virtual PelmeviaResult<TT> SaveTransactionHistorySignatureBytesAs<TT>(Pelmevia.MobileAsset.DTO.AttachmentUploadAttributes data) where TT : Pelmevia.MobileAsset.DTO.AttachmentModel
		{
   			// Blocks until the typed signature bytes call completes.
   			return AsyncPump.Run(() => SaveTransactionHistorySignatureBytesAsyncAs<TT>(data));
		}

		public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.AttachmentModel>> SaveTransactionHistorySignatureBytesAsync(Pelmevia.MobileAsset.DTO.AttachmentUploadAttributes data)
		{
			
			// Same route and body, decoded as AttachmentModel.
			var RetVal = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.AttachmentModel>(Client.PostAsync("api/attachments/save-trans-hist-signature-bytes",(object)data));
			return RetVal;
		}

		
		public virtual async Task<HttpResponseMessage> RawSaveTransactionHistorySignatureBytesAsync(Pelmevia.MobileAsset.DTO.AttachmentUploadAttributes data)
		{
			
			// Undecoded response for the signature bytes route.
			var RetVal = await Client.PostAsync("api/attachments/save-trans-hist-signature-bytes",(object)data);
			return RetVal;
		}

		
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.AttachmentModel> SaveTransactionHistorySignatureBytes(Pelmevia.MobileAsset.DTO.AttachmentUploadAttributes data)
		{
   			// Blocks until SaveTransactionHistorySignatureBytesAsync completes.
   			return AsyncPump.Run(() => SaveTransactionHistorySignatureBytesAsync(data));
		}

		/// <summary>
		/// These IClientBase members are explicit implementations that only forward to the base
		/// class, so they are reached through an IClientBase reference.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client
		{
			get {return base.Client;}
		}

		IPelmeviaLogging IClientBase.Log
		{
			get {return base.Log;}
		}

		/// <summary>
		/// Returns whatever the base class holds; nothing in this class assigns it.
		/// </summary>
		HttpResponseMessage IClientBase.Response
		{
			get {return base.Response;}
		}

		/// <summary>
		/// Passes the message list to the base ExtractMessages and returns its string unchanged.
		/// </summary>
		String IClientBase.ExtractMessages(List<WtResult> Messages)
		{
			return base.ExtractMessages(Messages);
		}
		
	}

	
}
