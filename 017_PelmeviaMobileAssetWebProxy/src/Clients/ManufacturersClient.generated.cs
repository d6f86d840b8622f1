namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
    using System = global::System;
    using global::System.Linq;
    
    
    /// <summary>
    /// Every endpoint comes in five forms: a generic async form that decodes into a caller-chosen
    /// subtype, a blocking wrapper for it, an async form fixed to the base DTO, a Raw form that
    /// hands back the undecoded response, and a blocking wrapper for the fixed form. Route strings
    /// are repeated in each form, so a route change has to be made in all five.
    /// </summary>
    public class ManufacturersClient : global::Pelmevia.MobileAsset.Web.Proxy.Clients.ClientExtensions, global::Pelmevia.MobileAsset.Web.Proxy.Interfaces.IManufacturersClient {
        
        /// <summary>
        /// Logs through a new PelmeviaTraceLogging and passes a null time zone id to the base class.
        /// </summary>
        public ManufacturersClient(global::Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : 
                base(httpClient, new global::Pelmevia.Common.Logging.PelmeviaTraceLogging(), null) {
        }

        /// <summary>
        /// timezoneInfoId defaults to null, which matches what the single-argument constructor
        /// passes on.
        /// </summary>
        public ManufacturersClient(global::Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, global::Pelmevia.Common.Interface.IPelmeviaLogging log, global::Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : 
                base(httpClient, log, timezoneInfoId) {
        }

        /// <param name="request">Optional - Population of the request properties determines the action taken by the host.</param>
        /// <returns>A Pelmevia.MobileAsset.DTO.Results object.</returns>
        public virtual async global::System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> CreateNewManufacturersAsyncAs<TT>(global::Pelmevia.MobileAsset.DTO.ManufacturerSaveRequest request)
            where TT : global::Pelmevia.MobileAsset.DTO.Results
        {
            // The pending request task is handed to DecodePelmeviaResult unawaited, so the request is
            // awaited inside the decoder. TT must derive from Results, and the response is decoded
            // as TT rather than the base type.
            var result_ = await DecodePelmeviaResult<TT>(Client.PostAsync("api/manufacturers/createNew", request));
            return result_;
        }

        /// <param name="request">Optional - Population of the request properties determines the action taken by the host.</param>
        /// <returns>A Pelmevia.MobileAsset.DTO.Results object.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<TT> CreateNewManufacturersAs<TT>(global::Pelmevia.MobileAsset.DTO.ManufacturerSaveRequest request)
            where TT : global::Pelmevia.MobileAsset.DTO.Results
        {
            // Blocks the calling thread until the async form completes, then returns that form's
            // result.
            return Microsoft.Threading.AsyncPump.Run(() => CreateNewManufacturersAsyncAs<TT>(request));
        }
        
        /// <param name="request">Optional - Population of the request properties determines the action taken by the host.</param>
        /// <returns>A Pelmevia.MobileAsset.DTO.Results object.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.Results>> CreateNewManufacturersAsync(global::Pelmevia.MobileAsset.DTO.ManufacturerSaveRequest request)
        {
            return await DecodePelmeviaResult<global::Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/manufacturers/createNew", request));
        }

        /// <param name="request">Optional - Population of the request properties determines the action taken by the host.</param>
        /// <returns>A Pelmevia.MobileAsset.DTO.Results object.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawCreateNewManufacturersAsync(global::Pelmevia.MobileAsset.DTO.ManufacturerSaveRequest request)
        {
            // Returns the response exactly as received. Nothing here reads its status or body, so
            // checking and reading them is left to the caller.
            var response_ = await Client.PostAsync("api/manufacturers/createNew", request);
            return response_;
        }

        /// <param name="request">Optional - Population of the request properties determines the action taken by the host.</param>
        /// <returns>A Pelmevia.MobileAsset.DTO.Results object.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.Results> CreateNewManufacturers(global::Pelmevia.MobileAsset.DTO.ManufacturerSaveRequest request)
        {
            // Blocking wrapper; it runs exactly the same request as CreateNewManufacturersAsync.
            return Microsoft.Threading.AsyncPump.Run(() => CreateNewManufacturersAsync(request));
        }
        
        /// <returns>A Pelmevia.MobileAsset.DTO.Results object.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<TT>> UpdateExistingAsyncAs<TT>(global::Pelmevia.MobileAsset.DTO.ManufacturerSaveRequest request)
            where TT : global::Pelmevia.MobileAsset.DTO.Results
        {
            // Same request type and body as createNew; only the updateExisting route segment
            // differs.
            var result_ = await DecodePelmeviaResult<TT>(Client.PostAsync("api/manufacturers/updateExisting", request));
            return result_;
        }

        /// <returns>A Pelmevia.MobileAsset.DTO.Results object.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<TT> UpdateExistingAs<TT>(global::Pelmevia.MobileAsset.DTO.ManufacturerSaveRequest request)
            where TT : global::Pelmevia.MobileAsset.DTO.Results
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdateExistingAsyncAs<TT>(request));
        }
        
        /// <returns>A Pelmevia.MobileAsset.DTO.Results object.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.Results>> UpdateExistingAsync(global::Pelmevia.MobileAsset.DTO.ManufacturerSaveRequest request)
        {
            return await DecodePelmeviaResult<global::Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/manufacturers/updateExisting", request));
        }

        /// <returns>A Pelmevia.MobileAsset.DTO.Results object.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawUpdateExistingAsync(global::Pelmevia.MobileAsset.DTO.ManufacturerSaveRequest request)
        {
            var response_ = await Client.PostAsync("api/manufacturers/updateExisting", request);
            return response_;
        }

        /// <returns>A Pelmevia.MobileAsset.DTO.Results object.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.Results> UpdateExisting(global::Pelmevia.MobileAsset.DTO.ManufacturerSaveRequest request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdateExistingAsync(request));
        }
        
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>>> GetManufacturerAsyncAs<TT>() where TT: global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel
        {
            // This is the bare search route with no trailing segment, distinct from search/{val}
            // and search/exact/{val} used by the methods below.
            var result_ = await DecodePelmeviaResult<global::System.Collections.Generic.List<TT>>(Client.GetAsync("api/manufacturers/search"));
            return result_;
        }

        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>> GetManufacturerAs<TT>() where TT: global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManufacturerAsyncAs<TT>());
        }
        
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>>> GetManufacturerAsync()
        {
            return await DecodePelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>>(Client.GetAsync("api/manufacturers/search"));
        }

        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawGetManufacturerAsync()
        {
            var response_ = await Client.GetAsync("api/manufacturers/search");
            return response_;
        }

        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>> GetManufacturer()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManufacturerAsync());
        }
        
        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>>> GetManufacturersAsyncAs<TT>(string val) where TT: global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel
        {
            // The value reaches the path only through Client.In and is never inserted raw.
            // nameof(val) yields the literal "val", so renaming this parameter also changes the
            // name handed to Client.In.
            var result_ = await DecodePelmeviaResult<global::System.Collections.Generic.List<TT>>(Client.GetAsync(
                $"api/manufacturers/search/{Client.In($"{nameof(val)}", val)}"));
            return result_;
        }

        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>> GetManufacturersAs<TT>(string val) where TT: global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManufacturersAsyncAs<TT>(val));
        }
        
        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>>> GetManufacturersAsync(string val)
        {
            // Same Client.In route as the generic form; the nameof(val) argument ties the name
            // passed in to this parameter's name.
            return await DecodePelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>>(Client.GetAsync(
                $"api/manufacturers/search/{Client.In($"{nameof(val)}", val)}"));
        }

        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawGetManufacturersAsync(string val)
        {
            // The route must stay identical to the decoded partial-search forms, Client.In call
            // included.
            var response_ = await Client.GetAsync($"api/manufacturers/search/{Client.In($"{nameof(val)}", val)}");
            return response_;
        }

        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>> GetManufacturers(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManufacturersAsync(val));
        }
        
        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>>> GetManufacturersExactAsyncAs<TT>(string val) where TT: global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel
        {
            // The only difference from the partial search is the extra exact/ segment; the value
            // still goes through Client.In under the name "val".
            var result_ = await DecodePelmeviaResult<global::System.Collections.Generic.List<TT>>(Client.GetAsync(
                $"api/manufacturers/search/exact/{Client.In($"{nameof(val)}", val)}"));
            return result_;
        }

        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>> GetManufacturersExactAs<TT>(string val) where TT: global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManufacturersExactAsyncAs<TT>(val));
        }
        
        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>>> GetManufacturersExactAsync(string val)
        {
            // Same exact/ route as the generic form, with the value passed through Client.In.
            return await DecodePelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>>(Client.GetAsync(
                $"api/manufacturers/search/exact/{Client.In($"{nameof(val)}", val)}"));
        }

        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawGetManufacturersExactAsync(string val)
        {
            // Same exact/ route and Client.In call as the decoded exact-search forms.
            var response_ = await Client.GetAsync($"api/manufacturers/search/exact/{Client.In($"{nameof(val)}", val)}");
            return response_;
        }

        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>> GetManufacturersExact(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManufacturersExactAsync(val));
        }
        
        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>>> GetManufacturersExactMobileAsyncAs<TT>(global::Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val) where TT: global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel
        {
            // The mobile exact search sends the search model as the POST body instead of a path
            // segment, so no Client.In call is involved and the route carries no value.
            var result_ = await DecodePelmeviaResult<global::System.Collections.Generic.List<TT>>(Client.PostAsync("api/manufacturers/search/exact/mobile", val));
            return result_;
        }

        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>> GetManufacturersExactMobileAs<TT>(global::Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val) where TT: global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManufacturersExactMobileAsyncAs<TT>(val));
        }
        
        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>>> GetManufacturersExactMobileAsync(global::Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        {
            return await DecodePelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>>(Client.PostAsync("api/manufacturers/search/exact/mobile", val));
        }

        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawGetManufacturersExactMobileAsync(global::Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        {
            var response_ = await Client.PostAsync("api/manufacturers/search/exact/mobile", val);
            return response_;
        }

        /// <param name="val">Name of the manufacturer to be returned.</param>
        /// <returns>Manufacturer search dto if the manufacturer was found.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerSearchModel>> GetManufacturersExactMobile(global::Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManufacturersExactMobileAsync(val));
        }
        
        /// <returns>Manufacturer dto's were found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>>> GetAsyncAs<TT>() where TT: global::Pelmevia.MobileAsset.DTO.ManufacturerModel
        {
            // Lists through the collection route itself; TT must derive from ManufacturerModel,
            // and every element is decoded as TT.
            var result_ = await DecodePelmeviaResult<global::System.Collections.Generic.List<TT>>(Client.GetAsync("api/manufacturers"));
            return result_;
        }

        /// <returns>Manufacturer dto's were found.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>> GetAs<TT>() where TT: global::Pelmevia.MobileAsset.DTO.ManufacturerModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsyncAs<TT>());
        }
        
        /// <returns>Manufacturer dto's were found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerModel>>> GetAsync()
        {
            return await DecodePelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerModel>>(Client.GetAsync("api/manufacturers"));
        }

        /// <returns>Manufacturer dto's were found.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawGetAsync()
        {
            var response_ = await Client.GetAsync("api/manufacturers");
            return response_;
        }

        /// <returns>Manufacturer dto's were found.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.MobileAsset.DTO.ManufacturerModel>> Get()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsync());
        }
        
        /// <returns>List of dynamic .NET objects representing a list of manufacturers.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, object>>>> GetDynamicListAsSingleQueryAsync()
        {
            // No generic or typed form exists for this endpoint: each manufacturer comes back as a
            // dictionary from string keys to object values.
            return await DecodePelmeviaResult<global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, object>>>(Client.GetAsync("api/manufacturers/getdynamiclist"));
        }

        /// <returns>List of dynamic .NET objects representing a list of manufacturers.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawGetDynamicListAsSingleQueryAsync()
        {
            var response_ = await Client.GetAsync("api/manufacturers/getdynamiclist");
            return response_;
        }

        /// <returns>List of dynamic .NET objects representing a list of manufacturers.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, object>>> GetDynamicListAsSingleQuery()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetDynamicListAsSingleQueryAsync());
        }
        
        /// <param name="id">Unique manufacturer identifier.</param>
        /// <returns>A matching Manufacturer model instance.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<TT>> GetManufacturerByIdAsyncAs<TT>(int id)
            where TT : global::Pelmevia.MobileAsset.DTO.ManufacturerModel
        {
            // The int id is interpolated directly as the last path segment, so id 42 requests
            // api/manufacturers/42; it does not go through Client.In.
            var result_ = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/manufacturers/{id}"));
            return result_;
        }

        /// <param name="id">Unique manufacturer identifier.</param>
        /// <returns>A matching Manufacturer model instance.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<TT> GetManufacturerByIdAs<TT>(int id)
            where TT : global::Pelmevia.MobileAsset.DTO.ManufacturerModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManufacturerByIdAsyncAs<TT>(id));
        }
        
        /// <param name="id">Unique manufacturer identifier.</param>
        /// <returns>A matching Manufacturer model instance.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.ManufacturerModel>> GetManufacturerByIdAsync(int id)
        {
            return await DecodePelmeviaResult<global::Pelmevia.MobileAsset.DTO.ManufacturerModel>(Client.GetAsync($"api/manufacturers/{id}"));
        }

        /// <param name="id">Unique manufacturer identifier.</param>
        /// <returns>A matching Manufacturer model instance.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawGetManufacturerByIdAsync(int id)
        {
            var response_ = await Client.GetAsync($"api/manufacturers/{id}");
            return response_;
        }

        /// <param name="id">Unique manufacturer identifier.</param>
        /// <returns>A matching Manufacturer model instance.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.ManufacturerModel> GetManufacturerById(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetManufacturerByIdAsync(id));
        }
        
        /// <param name="manufacturer">Manufacturer instance to save (or create).</param>
        /// <returns>Manufacturer saved to the database.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<TT>> PostAsyncAs<TT>(global::Pelmevia.MobileAsset.DTO.ManufacturerModel manufacturer)
            where TT : global::Pelmevia.MobileAsset.DTO.ManufacturerModel
        {
            // Post and Put share the route api/manufacturers and send the same model; only the
            // HTTP verb tells the two calls apart.
            var result_ = await DecodePelmeviaResult<TT>(Client.PostAsync("api/manufacturers", manufacturer));
            return result_;
        }

        /// <param name="manufacturer">Manufacturer instance to save (or create).</param>
        /// <returns>Manufacturer saved to the database.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<TT> PostAs<TT>(global::Pelmevia.MobileAsset.DTO.ManufacturerModel manufacturer)
            where TT : global::Pelmevia.MobileAsset.DTO.ManufacturerModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsyncAs<TT>(manufacturer));
        }
        
        /// <param name="manufacturer">Manufacturer instance to save (or create).</param>
        /// <returns>Manufacturer saved to the database.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.ManufacturerModel>> PostAsync(global::Pelmevia.MobileAsset.DTO.ManufacturerModel manufacturer)
        {
            return await DecodePelmeviaResult<global::Pelmevia.MobileAsset.DTO.ManufacturerModel>(Client.PostAsync("api/manufacturers", manufacturer));
        }

        /// <param name="manufacturer">Manufacturer instance to save (or create).</param>
        /// <returns>Manufacturer saved to the database.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawPostAsync(global::Pelmevia.MobileAsset.DTO.ManufacturerModel manufacturer)
        {
            var response_ = await Client.PostAsync("api/manufacturers", manufacturer);
            return response_;
        }

        /// <param name="manufacturer">Manufacturer instance to save (or create).</param>
        /// <returns>Manufacturer saved to the database.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.ManufacturerModel> Post(global::Pelmevia.MobileAsset.DTO.ManufacturerModel manufacturer)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PostAsync(manufacturer));
        }
        
        /// <param name="manufacturer">Manufacturer instance to save (or create).</param>
        /// <returns>Manufacturer saved to the database.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<TT>> PutAsyncAs<TT>(global::Pelmevia.MobileAsset.DTO.ManufacturerModel manufacturer)
            where TT : global::Pelmevia.MobileAsset.DTO.ManufacturerModel
        {
            // Same route and body as the Post forms; the verb is PUT here.
            var result_ = await DecodePelmeviaResult<TT>(Client.PutAsync("api/manufacturers", manufacturer));
            return result_;
        }

        /// <param name="manufacturer">Manufacturer instance to save (or create).</param>
        /// <returns>Manufacturer saved to the database.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<TT> PutAs<TT>(global::Pelmevia.MobileAsset.DTO.ManufacturerModel manufacturer)
            where TT : global::Pelmevia.MobileAsset.DTO.ManufacturerModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsyncAs<TT>(manufacturer));
        }
        
        /// <param name="manufacturer">Manufacturer instance to save (or create).</param>
        /// <returns>Manufacturer saved to the database.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.ManufacturerModel>> PutAsync(global::Pelmevia.MobileAsset.DTO.ManufacturerModel manufacturer)
        {
            return await DecodePelmeviaResult<global::Pelmevia.MobileAsset.DTO.ManufacturerModel>(Client.PutAsync("api/manufacturers", manufacturer));
        }

        /// <param name="manufacturer">Manufacturer instance to save (or create).</param>
        /// <returns>Manufacturer saved to the database.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawPutAsync(global::Pelmevia.MobileAsset.DTO.ManufacturerModel manufacturer)
        {
            var response_ = await Client.PutAsync("api/manufacturers", manufacturer);
            return response_;
        }

        /// <param name="manufacturer">Manufacturer instance to save (or create).</param>
        /// <returns>Manufacturer saved to the database.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::Pelmevia.MobileAsset.DTO.ManufacturerModel> Put(global::Pelmevia.MobileAsset.DTO.ManufacturerModel manufacturer)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PutAsync(manufacturer));
        }
        
        /// <param name="ids">Ids of the manufacturer to delete.</param>
        /// <returns>Result containing from set of WT results from the 
        /// service related to the delete manufacturer operation.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>>> DeleteAsyncAs<TT>(int[] ids)
            where TT: global::Pelmevia.Common.Class.WtResult
        {
            // Each id becomes its own ids= pair, and the pairs are joined with &, so ids {3, 7}
            // produce api/manufacturers?ids=3&ids=7 and a single id 5 produces
            // api/manufacturers?ids=5. An empty array leaves a bare api/manufacturers? with no ids
            // at all. A null array makes Select throw ArgumentNullException, and because this is
            // an async method the exception surfaces through the returned task rather than at the
            // call.
            var result_ = await DecodePelmeviaResult<global::System.Collections.Generic.List<TT>>(Client.DeleteAsync($"api/manufacturers?{string.Join("&", ids.Select(id => $"ids={id}").ToArray())}"));
            return result_;
        }

        /// <param name="ids">Ids of the manufacturer to delete.</param>
        /// <returns>Result containing from set of WT results from the 
        /// service related to the delete manufacturer operation.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<TT>> DeleteAs<TT>(int[] ids)
            where TT: global::Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
        }
        
        /// <param name="ids">Ids of the manufacturer to delete.</param>
        /// <returns>Result containing from set of WT results from the 
        /// service related to the delete manufacturer operation.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.Common.Class.WtResult>>> DeleteAsync(int[] ids)
        {
            // Builds the same repeated ids= query as the generic form, so ids {3, 7} again give
            // api/manufacturers?ids=3&ids=7, and an empty array sends no ids.
            return await DecodePelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.Common.Class.WtResult>>(Client.DeleteAsync($"api/manufacturers?{string.Join("&", ids.Select(id => $"ids={id}").ToArray())}"));
        }

        /// <param name="ids">Ids of the manufacturer to delete.</param>
        /// <returns>Result containing from set of WT results from the 
        /// service related to the delete manufacturer operation.</returns>
        public virtual async global::System.Threading.Tasks.Task<global::System.Net.Http.HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            // Same query building as the decoded forms, including the bare trailing ? on an empty
            // array; the response is returned without decoding.
            var response_ = await Client.DeleteAsync($"api/manufacturers?{string.Join("&", ids.Select(id => $"ids={id}").ToArray())}");
            return response_;
        }

        /// <param name="ids">Ids of the manufacturer to delete.</param>
        /// <returns>Result containing from set of WT results from the 
        /// service related to the delete manufacturer operation.</returns>
        public virtual global::Pelmevia.Common.Class.PelmeviaResult<global::System.Collections.Generic.List<global::Pelmevia.Common.Class.WtResult>> Delete(int[] ids)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteAsync(ids));
        }
        
        /// <summary>
        /// Explicit implementation that maps IClientBase.Client onto the inherited Client, so code
        /// holding only the interface reaches the same object as the base class.
        /// </summary>
        global::Pelmevia.Common.Interface.IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client {
            get {return base.Client;}
        }
        
        /// <summary>
        /// Maps IClientBase.Log onto the inherited Log.
        /// </summary>
        global::Pelmevia.Common.Interface.IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log {
            get {return base.Log;}
        }
        
        /// <summary>
        /// Maps IClientBase.Response onto the inherited Response.
        /// </summary>
        global::System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response {
            get {return base.Response;}
        }
        
        /// <summary>
        /// Forwards the message list unchanged to the base ExtractMessages.
        /// </summary>
        string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(global::System.Collections.Generic.List<global::Pelmevia.Common.Class.WtResult> Messages) {
            return base.ExtractMessages(Messages);
        }
    }
}
