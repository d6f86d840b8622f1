using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Client for the change-log routes. Each route is offered five ways: a generic and a
    /// fixed-type async call that decode the result, a blocking wrapper for each, and a raw async
    /// call that returns the HTTP response undecoded.
    /// </summary>
    public  class ChangeTrackingClient : ClientExtensions, IChangeTrackingClient
    {
        
         /// <summary>
         /// Uses a new trace logger and no time zone. Use the other constructor when the logger or
         /// the time zone matters.
         /// </summary>
         public ChangeTrackingClient(IPelmeviaHttpClient httpClient) : base( httpClient, new PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// A null timezoneInfoId is passed to the base class unchanged.
        /// </summary>
        public ChangeTrackingClient(IPelmeviaHttpClient httpClient , IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base( httpClient, log , timezoneInfoId)
        {
        }
        
        /// <summary>
        /// These explicit interface members only forward to the base class, so they can be reached
        /// only through an IClientBase reference.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get { return Client; }
        }

        IPelmeviaLogging IClientBase.Log
        {
            get { return Log; }
        }

        //
        // Summary:
        //     Last used WebApi response message.
        System.Net.Http.HttpResponseMessage IClientBase.Response
        {
            get { return Response; }
        }

        
        /// <summary>
        /// Forwards to the base ExtractMessages with the same list, so behaviour on a null or empty
        /// list is whatever the base class does.
        /// </summary>
        string IClientBase.ExtractMessages( System.Collections.Generic.List<WtResult> Messages)
        {
            return ExtractMessages(Messages);
        }



    

        /// <summary>
        /// Gets changelogs form id dropdown list.
        /// </summary>
        ///
        /// <typeparam name="TT"> The generic type that is returned.</typeparam>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetChangeLogsFormIdDropdownListAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.FormMetadataLabelModel
        {
            // The POST carries a null body because this route takes no input. Changing it to GET
            // changes the request the server receives. The response is decoded straight into a
            // List of TT, where TT must derive from FormMetadataLabelModel.
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/changeLog/GetChangeLogsFormIdDropdownList", null));
            return result;
        }
        

        /// <summary>
        /// Gets changelogs form id dropdown list.
        /// </summary>
        ///
        /// <typeparam name="TT"> The generic type that is returned.</typeparam>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetChangeLogsFormIdDropdownListAs<TT>() where TT : Pelmevia.MobileAsset.DTO.FormMetadataLabelModel
        {
            // AsyncPump.Run blocks the calling thread until the async call completes and runs its
            // continuations on that thread. Every blocking wrapper in this class works this way,
            // so it must not be called from code that is already awaiting this client on the same
            // thread.
            return Microsoft.Threading.AsyncPump.Run(() => GetChangeLogsFormIdDropdownListAsyncAs<TT>());
        }

        

        /// <summary>
        /// Gets changelogs form id dropdown list asynchronously.
        /// </summary>
        ///
        /// <returns>
        /// The asynchronous result, A List&lt;FormMetadataLabelModel&gt;.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.FormMetadataLabelModel>>> GetChangeLogsFormIdDropdownListAsync()
        {
            // Same route and null body as the generic variant, decoded as the base
            // FormMetadataLabelModel.
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.FormMetadataLabelModel>>(Client.PostAsync("api/changeLog/GetChangeLogsFormIdDropdownList", null));
            return result;
        }
        

        /// <summary>
        /// Gets changelogs form id dropdown list asynchronously.
        ///  <para>
        /// In most cases, it is suggested that <see cref="GetChangeLogsFormIdDropdownListAsync"/> be used instead.  This method is 
        /// more advanced use case where you want to inspect the HttpResponseMessage </para>
        /// </summary>
        ///
        /// <returns>
        /// The asynchronous result, A HttpResponseMessage.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetChangeLogsFormIdDropdownListAsync()
        {
            // The response is not decoded here. The caller checks the status, reads the content
            // and disposes the message.
            var result = await Client.PostAsync("api/changeLog/GetChangeLogsFormIdDropdownList", null);
            return result;
        }
        

        /// <summary>
        /// Gets changelogs form id dropdown list.
        /// </summary>
        ///
        /// <returns>
        /// A List&lt;FormMetadataLabelModel&gt;.
        /// </returns>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.FormMetadataLabelModel>> GetChangeLogsFormIdDropdownList( )
        {
            // Blocks until GetChangeLogsFormIdDropdownListAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetChangeLogsFormIdDropdownListAsync());
        }
        
        /// <summary>
        /// Selects the change log assets using server side
        /// filtering asynchronously.
        /// </summary>
        ///
        /// <param name="gridRequestModel"> The grid request model.</param>
        ///
        /// <returns>
        /// The change log assets using server side filtering
        /// asynchronous.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetChangeLogsUsingServerSideFilterAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel) where TT : Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel
        {
            // gridRequestModel is sent as the POST body. Filtering and paging happen on the
            // server, so the list holds only the rows the server picked for this request, not the
            // whole change log.
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/changeLog/GetChangeLogsUsingServerSideFilter", gridRequestModel));
            return result;
        }
        

        /// <summary>
        /// Selects the change log assets using server side
        /// filtering.
        /// </summary>
        ///
        /// <param name="gridRequestModel"> The grid request model.</param>
        ///
        /// <returns>
        /// The change log assets using server side filtering.
        /// </returns>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetChangeLogsUsingServerSideFilterAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel) where TT : Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel
        {
            // Blocking form of the generic call, with the same model passed through.
            return Microsoft.Threading.AsyncPump.Run(() => GetChangeLogsUsingServerSideFilterAsyncAs<TT>(gridRequestModel));
        }
        

        /// <summary>
        /// Selects the change log assets using server side
        /// filtering asynchronously.
        /// </summary>
        ///
        /// <param name="gridRequestModel"> The grid request model.</param>
        ///
        /// <returns>
        /// The change log assets using server side filtering
        /// asynchronous.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel>>> GetChangeLogsUsingServerSideFilterAsync(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            // Same route and body as the generic variant, decoded as the base
            // ChangeLogDatabaseResponseModel.
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel>>(Client.PostAsync("api/changeLog/GetChangeLogsUsingServerSideFilter", gridRequestModel));
            return result;
        }
        

        /// <summary>
        /// Selects the change log assets using server side
        /// filtering asynchronously.
        ///  <para>
        /// In most cases, it is suggested that <see cref="GetChangeLogsUsingServerSideFilterAsync"/> be used instead.  This method is 
        /// more advanced use case where you want to inspect the HttpResponseMessage </para>
        /// </summary>
        ///
        /// <param name="gridRequestModel"> The grid request model.</param>
        ///
        /// <returns>
        /// The asynchronous result, A HttpResponseMessage.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetChangeLogsUsingServerSideFilterAsync(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            // Sends the same request as the decoded variants but leaves the response for the
            // caller to inspect and dispose.
            var result = await Client.PostAsync("api/changeLog/GetChangeLogsUsingServerSideFilter", gridRequestModel);
            return result;
        }
        

        /// <summary>
        /// Selects the change log assets using server side
        /// filtering.
        /// </summary>
        ///
        /// <param name="gridRequestModel"> The grid request model.</param>
        ///
        /// <returns>
        /// The change log assets using server side filtering.
        /// </returns>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel>> GetChangeLogsUsingServerSideFilter(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            // Blocks until GetChangeLogsUsingServerSideFilterAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetChangeLogsUsingServerSideFilterAsync(gridRequestModel));
        }
        
        /// <summary>
        /// Selects the change log for inventory control items using server side filter asynchronously.
        /// </summary>
        ///
        /// <param name="gridRequestModel"> The grid request model.</param>
        ///
        /// <returns>
        /// The change log for inventory control items using server side filter asynchronous.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetChangeLogForInventoryControlItemsUsingServerSideFilterAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel) where TT : Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel
        {
            // Inventory control items have their own route, but they use the same GridRequestModel
            // body and the same response type as asset change logs. A TT that works for one works
            // for the other.
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/changeLog/GetChangeLogForInventoryControlItemsUsingServerSideFilter", gridRequestModel));
            return result;
        }
        

        /// <summary>
        /// Selects the change log for inventory control items using server side filter.
        /// </summary>
        ///
        /// <param name="gridRequestModel"> The grid request model.</param>
        ///
        /// <returns>
        /// The change log for inventory control items using server side filter.
        /// </returns>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetChangeLogForInventoryControlItemsUsingServerSideFilterAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel) where TT : Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel
        {
            // Blocking form of the generic inventory call.
            return Microsoft.Threading.AsyncPump.Run(() => GetChangeLogForInventoryControlItemsUsingServerSideFilterAsyncAs<TT>(gridRequestModel));
        }
        

        /// <summary>
        /// Selects the change log for inventory control items using server side filter asynchronously.
        /// </summary>
        ///
        /// <param name="gridRequestModel"> The grid request model.</param>
        ///
        /// <returns>
        /// The change log for inventory control items using server side filter asynchronous.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel>>> GetChangeLogForInventoryControlItemsUsingServerSideFilterAsync(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            // Decoded as the base ChangeLogDatabaseResponseModel, the same as the asset variant.
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel>>(Client.PostAsync("api/changeLog/GetChangeLogForInventoryControlItemsUsingServerSideFilter", gridRequestModel));
            return result;
        }
        

        /// <summary>
        /// Selects the change log for inventory control items using server side filter asynchronously.
        ///  <para>
        /// In most cases, it is suggested that <see cref="GetChangeLogForInventoryControlItemsUsingServerSideFilterAsync"/> be used instead.  This method is 
        /// more advanced use case where you want to inspect the HttpResponseMessage </para>
        /// </summary>
        ///
        /// <param name="gridRequestModel"> The grid request model.</param>
        ///
        /// <returns>
        /// The asynchronous result, A HttpResponseMessage.
        /// </returns>
        virtual public async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetChangeLogForInventoryControlItemsUsingServerSideFilterAsync(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            // The raw inventory response is returned undecoded, and the caller owns it.
            var result = await Client.PostAsync("api/changeLog/GetChangeLogForInventoryControlItemsUsingServerSideFilter", gridRequestModel);
            return result;
        }
        

        /// <summary>
        /// Selects the change log for inventory control items using server side filter.
        /// </summary>
        ///
        /// <param name="gridRequestModel"> The grid request model.</param>
        ///
        /// <returns>
        /// The change log for inventory control items using server side filter.
        /// </returns>
        virtual public Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel>> GetChangeLogForInventoryControlItemsUsingServerSideFilter(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            // Blocks until GetChangeLogForInventoryControlItemsUsingServerSideFilterAsync
            // completes.
            return Microsoft.Threading.AsyncPump.Run(() => GetChangeLogForInventoryControlItemsUsingServerSideFilterAsync(gridRequestModel));
        }
    }
}
