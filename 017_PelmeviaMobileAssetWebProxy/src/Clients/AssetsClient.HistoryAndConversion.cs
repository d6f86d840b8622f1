    /*
     * Wraps two server endpoints, "api/assets/history" and "api/assets/converttofixed", as client
     * calls in five forms each: a decoded async call, a generic async call typed by the caller, a
     * raw async call, and two blocking wrappers over the async calls. Each async form first checks
     * the base TimeZoneDifference and, if it is set, replaces the request with the result of In.
     * It then posts the request through the base Client. The decoded forms hand the pending post
     * to DecodePelmeviaResult. The explicit IClientBase members at the end simply forward to the
     * base class.
     */
    #pragma warning disable 1591

    namespace Pelmevia.MobileAsset.Web.Proxy.Clients
    {
        using System = global::System;

        public  partial class AssetsClient: Pelmevia.MobileAsset.Web.Proxy.Clients.ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IAssetsClient, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase, System.IDisposable
        {
            /// <summary>
            /// Generic form of the history call: TT must derive from the history response model,
            /// and the decoder is asked for a List&lt;TT&gt;, so the caller picks which response
            /// subtype the body is read into.
            /// </summary>
            public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> PostHistoryAsyncAs<TT>(Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryRequestModel request)where TT : Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryResponseModel
            {
                // When IsNull reports a time zone difference, the local request is overwritten
                // with whatever In returns, so the posted object is In's result rather than the
                // caller's. With no difference set, the caller's request is posted as is.
                if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(base.TimeZoneDifference))
                {
                    request = In(request);
                }
        
                // The method name, file path and number passed to DecodePelmeviaResult are tags for
                // the decoder and do not affect the request.
                Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> _taskResult_ = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/assets/history", request), "PostHistoryAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 24436);            return _taskResult_;
            }
        
            /// <summary>
            /// Blocking wrapper: AsyncPump.Run drives PostHistoryAsyncAs&lt;TT&gt; to completion
            /// and hands back its PelmeviaResult, so the caller waits for the whole post and
            /// decode.
            /// </summary>
            public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> PostHistoryAs<TT>(Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryRequestModel request)where TT : Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryResponseModel
            {
                return Microsoft.Threading.AsyncPump.Run(() => PostHistoryAsyncAs<TT>(request));
            }
        
            /// <summary>
            /// Decoded history call with the fixed base response type; it runs the same time zone
            /// step and post as the generic form.
            /// </summary>
            public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryResponseModel>>> PostHistoryAsync(Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryRequestModel request)
            {
                if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(base.TimeZoneDifference))
                {
                    request = In(request);
                }
        
                Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryResponseModel>> _taskResult_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryResponseModel>>(Client.PostAsync("api/assets/history", request), "PostHistoryAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 24458);            return _taskResult_;
            }
        
            /// <summary>
            /// Raw history call: the same time zone step and post, but the caller gets the
            /// HttpResponseMessage itself and must read its status and body, and dispose it.
            /// </summary>
            public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPostHistoryAsync(Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryRequestModel request)
            {
                if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(base.TimeZoneDifference))
                {
                    request = In(request);
                }
        
                // Unlike the decoded forms, no DecodePelmeviaResult step runs here, so server error
                // messages are not turned into a PelmeviaResult.
                System.Net.Http.HttpResponseMessage _taskResult_ = await Client.PostAsync("api/assets/history", request);
            return _taskResult_;
            }
        
            /// <summary>
            /// Synchronous history call that blocks on PostHistoryAsync through AsyncPump.Run and
            /// returns its decoded result.
            /// </summary>
            public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryResponseModel>> PostHistory(Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryRequestModel request)
            {
                return Microsoft.Threading.AsyncPump.Run(() => PostHistoryAsync(request));
            }
        
            /// <summary>
            /// Generic conversion call: it posts to the converttofixed endpoint with the same
            /// pattern as the history calls, and TT, bounded by the conversion response model,
            /// chooses the list element type that is decoded.
            /// </summary>
            public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> ConvertMultiQuantityToFixedAssetAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AssetConversionRequestModel model)where TT : Pelmevia.MobileAsset.DTO.AssetConversionResponseModel
            {
                // The conversion model goes through the same conditional In step before posting,
                // so the model that is sent may be a replacement object.
                if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(base.TimeZoneDifference))
                {
                    model = In(model);
                }
        
                Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> _taskResult_ = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/assets/converttofixed", model), "ConvertMultiQuantityToFixedAssetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 24499);            return _taskResult_;
            }
        
            /// <summary>
            /// Blocks until ConvertMultiQuantityToFixedAssetAsyncAs&lt;TT&gt; completes and returns
            /// its decoded list result.
            /// </summary>
            public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> ConvertMultiQuantityToFixedAssetAs<TT>(Pelmevia.MobileAsset.DTO.AssetConversionRequestModel model)where TT : Pelmevia.MobileAsset.DTO.AssetConversionResponseModel
            {
                return Microsoft.Threading.AsyncPump.Run(() => ConvertMultiQuantityToFixedAssetAsyncAs<TT>(model));
            }
        
            /// <summary>
            /// Decoded conversion call that reads the body into a list of the base conversion
            /// response type.
            /// </summary>
            public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetConversionResponseModel>>> ConvertMultiQuantityToFixedAssetAsync(Pelmevia.MobileAsset.DTO.AssetConversionRequestModel model)
            {
                if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(base.TimeZoneDifference))
                {
                    model = In(model);
                }
        
                Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetConversionResponseModel>> _taskResult_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetConversionResponseModel>>(Client.PostAsync("api/assets/converttofixed", model), "ConvertMultiQuantityToFixedAssetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 24529);            return _taskResult_;
            }
        
            /// <summary>
            /// Raw conversion call: no decoding is done, and the caller receives the
            /// HttpResponseMessage to inspect and dispose.
            /// </summary>
            public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawConvertMultiQuantityToFixedAssetAsync(Pelmevia.MobileAsset.DTO.AssetConversionRequestModel model)
            {
                if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(base.TimeZoneDifference))
                {
                    model = In(model);
                }
        
                System.Net.Http.HttpResponseMessage _taskResult_ = await Client.PostAsync("api/assets/converttofixed", model);
            return _taskResult_;
            }
        
            /// <summary>
            /// Synchronous conversion call that wraps ConvertMultiQuantityToFixedAssetAsync in
            /// AsyncPump.Run.
            /// </summary>
            public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetConversionResponseModel>> ConvertMultiQuantityToFixedAsset(Pelmevia.MobileAsset.DTO.AssetConversionRequestModel model)
            {
                return Microsoft.Threading.AsyncPump.Run(() => ConvertMultiQuantityToFixedAssetAsync(model));
            }
        
            /// <summary>
            /// Explicit IClientBase implementation: Client, Log and Response can be reached only
            /// through an IClientBase reference, and each returns the matching base member.
            /// </summary>
            Pelmevia.Common.Interface.IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client => base.Client;
        
            Pelmevia.Common.Interface.IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log => base.Log;
        
            System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response => base.Response;
        
            /// <summary>
            /// Forwards the message list to the base ExtractMessages and returns its string
            /// unchanged.
            /// </summary>
            string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages) => base.ExtractMessages(Messages);
        
            /// <summary>
            /// Private helper that passes an InvariantCultureIgnoreCaseDictionary to the base In
            /// overload for that type and returns its result.
            /// </summary>
            private Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary InDictionary(Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary iItem)=> base.In(iItem);
        }
    }

    #pragma warning restore 1591
