/*
 * Wraps the HTTP endpoints under api/import in typed client calls: delimiters, forms, error pages
 * and header, import status, field metadata, submitting an import, and uploading or downloading
 * data files. Each endpoint is reached through a small family of methods that all use the same
 * request expression. These are a decoded async call (often paired with a generic As variant whose
 * type parameter narrows the result to a subclass of the DTO), a Raw variant that returns the bare
 * HttpResponseMessage, and a blocking wrapper that runs the async call through AsyncPump. Requests
 * go out through the Client inherited from ClientExtensions, and decoding is handed to the base
 * class's DecodePelmeviaResult or DecodeResult together with a method name, a source path and a
 * number. The class declares no fields, so it imposes no order on these calls.
 */
using Kendo.Mvc.UI;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.Common.Class;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.Authentication.Proxy.Clients;
using Pelmevia.Common.Email;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO.GIS;
using Pelmevia.MobileAsset.DTO.User;
using Pelmevia.MobileAsset.DTO.AssetInventory;
using Pelmevia.MobileAsset.DTO.Import;
using Pelmevia.MobileAsset.DTO.Asset;
using Pelmevia.MobileAsset.DTO.Common;
using Pelmevia.MobileAsset.DTO.Composite;
using Pelmevia.MobileAsset.DTO.Configuration;
using Pelmevia.MobileAsset.DTO.Interfaces;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.Web.Proxy;
using Pelmevia.MobileAsset.Web.Proxy.Clients;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Microsoft.Threading;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	/// <summary>
	/// ClientExtensions supplies the Client, Log, Response, ExtractMessages and decode helpers that
	/// every method below relies on. Members are virtual, so a subclass can replace a single
	/// endpoint call without touching the others.
	/// </summary>
	public class ImportClient
		: ClientExtensions, IImportClient
	{
		/// <summary>
		/// For callers that only have an HTTP client. It builds a PelmeviaTraceLogging from a null
		/// argument and passes null for the time zone, leaving time-zone handling to whatever the
		/// base does with null.
		/// </summary>
		public ImportClient(
				IPelmeviaHttpClient httpClient
			)
			: base(httpClient, new PelmeviaTraceLogging(null), null)
		{
		}
		
		/// <summary>
		/// Lets callers inject their own logger. The time zone is optional and defaults to null,
		/// the same value the one-argument constructor passes.
		/// </summary>
		public ImportClient(
				IPelmeviaHttpClient httpClient,
				IPelmeviaLogging log,
				TimeZoneInfoId timezoneInfoId = null
			)
			: base(httpClient, log, timezoneInfoId)
		{
		}
		
		
		/// <summary>
		/// Sends the same GET as GetDelimiterAsync. TT only changes the element type handed to
		/// DecodePelmeviaResult, so a caller can receive each entry as a subclass of
		/// ImportDelimiterModel without a different URL.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetDelimiterAsyncAs<TT>()
			where TT : ImportDelimiterModel
		{
			// The method name, path and number are fixed text handed to DecodePelmeviaResult with each
			// request. If a method is renamed, its name string is not updated automatically.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/import/delimiters"), "GetDelimiterAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39596);
			return result;
		}
		
		/// <summary>
		/// Blocking form. AsyncPump.Run runs the async call and waits on the calling thread until
		/// it finishes, then returns the decoded result.
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetDelimiterAs<TT>()
			where TT : ImportDelimiterModel
		{
			return AsyncPump.Run(delegate { return GetDelimiterAsyncAs<TT>(); });
		}
			
		
		public virtual async Task<PelmeviaResult<List<ImportDelimiterModel>>> GetDelimiterAsync()
		{
			PelmeviaResult<List<ImportDelimiterModel>> result = await DecodePelmeviaResult<List<ImportDelimiterModel>>(Client.GetAsync("api/import/delimiters"), "GetDelimiterAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39614);
			return result;
		}
		
		/// <summary>
		/// Raw variants skip decoding entirely. The caller gets the HttpResponseMessage as returned
		/// by Client.GetAsync and must check its status and read its content itself.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetDelimiterAsync()
		{
			HttpResponseMessage result = await Client.GetAsync("api/import/delimiters");
			return result;
		}
		
		/// <summary>
		/// Same request and result as GetDelimiterAsync, but it blocks until the response has been
		/// decoded.
		/// </summary>
		public virtual PelmeviaResult<List<ImportDelimiterModel>> GetDelimiter()
		{
			return AsyncPump.Run(() => GetDelimiterAsync());
		}
		
		
		/// <summary>
		/// Same pattern as the delimiter calls, against api/import/forms, with TT constrained to
		/// ImportFormModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetFormAsyncAs<TT>()
			where TT : ImportFormModel
		{
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/import/forms"), "GetFormAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39643);
			return result;
		}
		
		public virtual PelmeviaResult<List<TT>> GetFormAs<TT>()
			where TT : ImportFormModel
		{
			return AsyncPump.Run(delegate { return GetFormAsyncAs<TT>(); });
		}
			
		
		public virtual async Task<PelmeviaResult<List<ImportFormModel>>> GetFormAsync()
		{
			PelmeviaResult<List<ImportFormModel>> result = await DecodePelmeviaResult<List<ImportFormModel>>(Client.GetAsync("api/import/forms"), "GetFormAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39661);
			return result;
		}
		
		/// <summary>
		/// Undecoded response for the forms endpoint.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetFormAsync()
		{
			HttpResponseMessage result = await Client.GetAsync("api/import/forms");
			return result;
		}
		
		public virtual PelmeviaResult<List<ImportFormModel>> GetForm()
		{
			return AsyncPump.Run(() => GetFormAsync());
		}
		
		
		/// <summary>
		/// Posts the GridRequestModel as the request body, so whatever that grid request carries
		/// decides which import errors the server returns. TT lets the response be read as a
		/// subclass of ImportExportErrorResponse.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> PostErrorsAsyncAs<TT>(
			GridRequestModel request)
			where TT : ImportExportErrorResponse
		{
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/import/errors", (object)request), "PostErrorsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39690);
			return result;
		}
		
		public virtual PelmeviaResult<TT> PostErrorsAs<TT>(
			GridRequestModel request)
			where TT : ImportExportErrorResponse
		{
			return AsyncPump.Run(delegate { return this.PostErrorsAsyncAs<TT>(request); });
		}
			
		
		public virtual async Task<PelmeviaResult<ImportExportErrorResponse>> PostErrorsAsync(
			GridRequestModel request)
		{
			PelmeviaResult<ImportExportErrorResponse> result = await DecodePelmeviaResult<ImportExportErrorResponse>(Client.PostAsync("api/import/errors", (object)request), "PostErrorsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39708);
			return result;
		}
		
		/// <summary>
		/// Same POST and body as PostErrorsAsync, returned without decoding.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPostErrorsAsync(
			GridRequestModel request)
		{
			HttpResponseMessage result = await Client.PostAsync("api/import/errors", (object)request);
			return result;
		}
		
		public virtual PelmeviaResult<ImportExportErrorResponse> PostErrors(
			GridRequestModel request)
		{
			return AsyncPump.Run(() => PostErrorsAsync(request));
		}
		
		
		/// <summary>
		/// The error header is requested with POST and a null body rather than GET. A change to the
		/// HTTP verb here would have to match the server route.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> ErrorHeaderAsyncAs<TT>()
			where TT : ImportExportErrorModel
		{
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/import/errorheader", (object)null), "ErrorHeaderAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39737);
			return result;
		}
		
		public virtual PelmeviaResult<TT> ErrorHeaderAs<TT>()
			where TT : ImportExportErrorModel
		{
			return AsyncPump.Run(delegate { return this.ErrorHeaderAsyncAs<TT>(); });
		}
			
		
		public virtual async Task<PelmeviaResult<ImportExportErrorModel>> ErrorHeaderAsync()
		{
			PelmeviaResult<ImportExportErrorModel> result = await DecodePelmeviaResult<ImportExportErrorModel>(Client.PostAsync("api/import/errorheader", (object)null), "ErrorHeaderAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39755);
			return result;
		}
		
		/// <summary>
		/// Raw form of the header request; it also posts a null body.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawErrorHeaderAsync()
		{
			HttpResponseMessage result = await Client.PostAsync("api/import/errorheader", (object)null);
			return result;
		}
		
		public virtual PelmeviaResult<ImportExportErrorModel> ErrorHeader()
		{
			return AsyncPump.Run(() => ErrorHeaderAsync());
		}
		
		
		/// <summary>
		/// Reads the current import status with a GET. TT must derive from ImportStatus.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetStatusAsyncAs<TT>()
			where TT : ImportStatus
		{
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/import/status"), "GetStatusAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39784);
			return result;
		}
		
		public virtual PelmeviaResult<TT> GetStatusAs<TT>()
			where TT : ImportStatus
		{
			return AsyncPump.Run(delegate { return this.GetStatusAsyncAs<TT>(); });
		}
			
		
		public virtual async Task<PelmeviaResult<ImportStatus>> GetStatusAsync()
		{
			PelmeviaResult<ImportStatus> result = await DecodePelmeviaResult<ImportStatus>(Client.GetAsync("api/import/status"), "GetStatusAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39802);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetStatusAsync()
		{
			HttpResponseMessage result = await Client.GetAsync("api/import/status");
			return result;
		}
		
		public virtual PelmeviaResult<ImportStatus> GetStatus()
		{
			return AsyncPump.Run(() => GetStatusAsync());
		}
		
		
		/// <summary>
		/// Posts with no body to clear the status and decodes the answer as a bool. Unlike the
		/// reads above, this call has no generic As variant.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> ClearStatusAsync()
		{
			PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/import/status/clear", (object)null), "ClearStatusAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39832);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawClearStatusAsync()
		{
			HttpResponseMessage result = await Client.PostAsync("api/import/status/clear", (object)null);
			return result;
		}
		
		/// <summary>
		/// Blocking wrapper for ClearStatusAsync. It returns the decoded bool result once the POST
		/// completes.
		/// </summary>
		public virtual PelmeviaResult<bool> ClearStatus()
		{
			return AsyncPump.Run(() => ClearStatusAsync());
		}
		
		
		/// <summary>
		/// Posts an ImportFieldRequest to api/import/meta-data and decodes a list. TT lets each
		/// entry be a subclass of MetaDataModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> PostMetaAsyncAs<TT>(ImportFieldRequest request)
			where TT : MetaDataModel
		{
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/import/meta-data", (object)request), "PostMetaAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39861);
			return result;
		}
		
		public virtual PelmeviaResult<List<TT>> PostMetaAs<TT>(ImportFieldRequest request)
			where TT : MetaDataModel
		{
			return AsyncPump.Run(delegate { return this.PostMetaAsyncAs<TT>(request); });
		}
			
		
		public virtual async Task<PelmeviaResult<List<MetaDataModel>>> PostMetaAsync(ImportFieldRequest request)
		{
			PelmeviaResult<List<MetaDataModel>> result = await DecodePelmeviaResult<List<MetaDataModel>>(Client.PostAsync("api/import/meta-data", (object)request), "PostMetaAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39879);
			return result;
		}
		
		/// <summary>
		/// Raw form of the metadata request, with the same ImportFieldRequest body.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPostMetaAsync(ImportFieldRequest request)
		{
			HttpResponseMessage result = await Client.PostAsync("api/import/meta-data", (object)request);
			return result;
		}
		
		public virtual PelmeviaResult<List<MetaDataModel>> PostMeta(ImportFieldRequest request)
		{
			return AsyncPump.Run(() => PostMetaAsync(request));
		}
		
		
		/// <summary>
		/// This PostAsync is the class's own method for the bare api/import route and is separate
		/// from the Client.PostAsync it calls. It takes the same ImportRequest as ImportDataAsync
		/// but targets a different URL.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> PostAsync(ImportRequest request)
		{
			PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/import", (object)request), "PostAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39909);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawPostAsync(ImportRequest request)
		{
			HttpResponseMessage result = await Client.PostAsync("api/import", (object)request);
			return result;
		}
		
		/// <summary>
		/// Blocking wrapper. Inside the lambda, PostAsync resolves to this class's method, because
		/// the call has no Client prefix.
		/// </summary>
		public virtual PelmeviaResult<bool> Post(ImportRequest request)
		{
			return AsyncPump.Run(() => PostAsync(request));
		}
		
		
		/// <summary>
		/// Posts the AttachmentStreamModel as the body and decodes a bool. How its stream is
		/// serialized is left to Client.PostAsync.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> UploadDataFileSynchronousAsync(AttachmentStreamModel attachmentStreamModel)
		{
			PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/import/UploadDataFileSynchronous", (object)attachmentStreamModel), "UploadDataFileSynchronousAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39939);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawUploadDataFileSynchronousAsync(AttachmentStreamModel attachmentStreamModel)
		{
			HttpResponseMessage result = await Client.PostAsync("api/import/UploadDataFileSynchronous", (object)attachmentStreamModel);
			return result;
		}
		
		/// <summary>
		/// Blocking wrapper for the upload. It waits until the server has answered and the bool has
		/// been decoded.
		/// </summary>
		public virtual PelmeviaResult<bool> UploadDataFileSynchronous(AttachmentStreamModel attachmentStreamModel)
		{
			return AsyncPump.Run(() => UploadDataFileSynchronousAsync(attachmentStreamModel));
		}
		
		
		public virtual async Task<HttpResponseMessage> DownloadDataFileSynchronousAsync(string sFileName)
		{
			// Decoded with DecodeResult instead of DecodePelmeviaResult, so the caller gets an
			// HttpResponseMessage, not a PelmeviaResult. The file name becomes a path segment through
			// Client.In.
			HttpResponseMessage result = await DecodeResult<HttpResponseMessage>(Client.GetAsync("api/import/DownloadDataFileSynchronous/" + Client.In("sFileName", sFileName)), "DownloadDataFileSynchronousAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 39970);
			return result;
		}
		
		/// <summary>
		/// Builds the same URL as DownloadDataFileSynchronousAsync but returns the response without
		/// passing it through DecodeResult.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawDownloadDataFileSynchronousAsync(string sFileName)
		{
			HttpResponseMessage result = await Client.GetAsync("api/import/DownloadDataFileSynchronous/" + Client.In("sFileName", sFileName));
			return result;
		}
		
		/// <summary>
		/// Blocking form of the one-argument download. It returns an HttpResponseMessage directly,
		/// not a PelmeviaResult.
		/// </summary>
		public virtual HttpResponseMessage DownloadDataFileSynchronous(string sFileName)
		{
			return AsyncPump.Run(() => DownloadDataFileSynchronousAsync(sFileName));
		}
		
		
		/// <summary>
		/// Overload that adds a folder segment before the file name. With subFolderPath "a" and
		/// sFileName "b.csv", the path is api/import/DownloadDataFileSynchronous/, then Client.In's
		/// output for "a", then "/", then Client.In's output for "b.csv".
		/// </summary>
		public virtual async Task<HttpResponseMessage> DownloadDataFileSynchronousAsync(string subFolderPath, string sFileName)
		{
			// The name string passed to DecodeResult is the same as in the one-argument overload.
			// Only the accompanying number differs between the two calls.
			HttpResponseMessage result = await DecodeResult<HttpResponseMessage>(Client.GetAsync("api/import/DownloadDataFileSynchronous/" + Client.In("subFolderPath", subFolderPath) + "/" + Client.In("sFileName", sFileName)), "DownloadDataFileSynchronousAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40004);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawDownloadDataFileSynchronousAsync(string subFolderPath, string sFileName)
		{
			HttpResponseMessage result = await Client.GetAsync("api/import/DownloadDataFileSynchronous/" + Client.In("subFolderPath", subFolderPath) + "/" + Client.In("sFileName", sFileName));
			return result;
		}
		
		/// <summary>
		/// Blocking wrapper. Overload resolution on the two string arguments picks the folder-aware
		/// async method.
		/// </summary>
		public virtual HttpResponseMessage DownloadDataFileSynchronous(string subFolderPath, string sFileName)
		{
			return AsyncPump.Run(() => DownloadDataFileSynchronousAsync(subFolderPath, sFileName));
		}
		
		
		/// <summary>
		/// Posts the ImportRequest to api/import/data rather than api/import, so the same request
		/// type can reach two separate endpoints. Both decode a bool.
		/// </summary>
		public virtual async Task<PelmeviaResult<bool>> ImportDataAsync(ImportRequest request)
		{
			PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/import/data", (object)request), "ImportDataAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 40038);
			return result;
		}
		
		public virtual async Task<HttpResponseMessage> RawImportDataAsync(ImportRequest request)
		{
			HttpResponseMessage result = await Client.PostAsync("api/import/data", (object)request);
			return result;
		}
		
		/// <summary>
		/// Blocking wrapper for ImportDataAsync. It runs the POST to api/import/data to completion
		/// before returning.
		/// </summary>
		public virtual PelmeviaResult<bool> ImportData(ImportRequest request)
		{
			return AsyncPump.Run(() => ImportDataAsync(request));
		}
		
		
		#region IClientBase
		
		/// <summary>
		/// Explicit implementations that forward to the inherited members. Code holding the object
		/// as IClientBase reaches the same Client, Log and Response that this class uses.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client => base.Client;
		
		IPelmeviaLogging IClientBase.Log => base.Log;
		
		HttpResponseMessage IClientBase.Response => base.Response;

		/// <summary>
		/// Passes the message list straight to the base implementation. Any formatting of the
		/// messages happens there.
		/// </summary>
		string IClientBase.ExtractMessages(List<WtResult> Messages)
			=> base.ExtractMessages(Messages);
		
		#endregion
	}
}
