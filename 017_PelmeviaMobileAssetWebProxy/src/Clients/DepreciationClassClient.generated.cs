/*
 * Wraps the depreciation-class endpoints of a web API as typed calls for searching, listing,
 * depreciation methods, fetch by id, create, update, bulk delete, a depreciation calculation run
 * and the last depreciation date. Each endpoint has three forms. An async method hands the request
 * task to the inherited DecodePelmeviaResult along with a fixed name, path and number. A Raw
 * method returns the HttpResponseMessage undecoded. A blocking method runs the async one through
 * AsyncPump.Run. Most endpoints also have a generic As pair whose type argument sets the result
 * type given to the decoder. The class keeps no state of its own, and every request goes through
 * Client with a relative path.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Email;

using System.Linq;

using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.Common.Auth;
using Pelmevia.Common.Class;
using Pelmevia.Common.Reports.DTO;


namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Every public method is virtual. Because the blocking methods call the async ones through
    /// virtual dispatch, overriding an async method also changes its blocking counterpart.
    /// </summary>
    public class DepreciationClassClient : ClientExtensions, IDepreciationClassClient
    {
        /// <summary>
        /// Creates a new PelmeviaTraceLogging and passes null as the time zone id; use the other
        /// constructor to supply either one.
        /// </summary>
        public DepreciationClassClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(), null)
        {}
        /// <summary>
        /// The caller supplies the logger. Leaving timezoneInfoId at its default of null gives the
        /// same time zone setting as the one-argument constructor.
        /// </summary>
        public DepreciationClassClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        { }

        #region Methods

        /// <summary>
        /// Calls the search path with no term. TT must be DepreciationClassListModel or derived
        /// from it, and it becomes the element type the decoder is asked for.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetDepreciationClassesAsyncAs<TT>()
            where TT : DepreciationClassListModel
        {
            // The name, path and number passed here go unchanged to DecodePelmeviaResult with the
            // request task. Each method keeps its own fixed values.
            return await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync("api/depreciation-classes/search" ),
                "GetDepreciationClassesAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35415);
        }
        /// <summary>
        /// Waits for GetDepreciationClassesAsyncAs&lt;TT&gt; to finish and returns its result
        /// instead of a task.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetDepreciationClassesAs<TT>()
            where TT : DepreciationClassListModel
        {
            return Microsoft.Threading.AsyncPump.Run( () =>  GetDepreciationClassesAsyncAs<TT>()  );
        }

        /// <summary>
        /// Sends the same request as the generic overload with the element type fixed to
        /// DepreciationClassListModel. Only the name and number handed to the decoder differ.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<DepreciationClassListModel>>> GetDepreciationClassesAsync()
        {
            return await DecodePelmeviaResult<List<DepreciationClassListModel>>(
                Client.GetAsync("api/depreciation-classes/search" ),
                "GetDepreciationClassesAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35433);
        }

        /// <summary>
        /// Skips DecodePelmeviaResult, so checking the status, reading the body and disposing the
        /// response are left to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetDepreciationClassesAsync()
        {
            return await Client.GetAsync("api/depreciation-classes/search" );
        }

        /// <summary>
        /// Because GetDepreciationClassesAsync is virtual, an override of it is what runs here.
        /// </summary>
        public virtual PelmeviaResult<List<DepreciationClassListModel>> GetDepreciationClasses()
        {
            return Microsoft.Threading.AsyncPump.Run( () => GetDepreciationClassesAsync() );
        }

        /// <summary>
        /// Appends whatever Client.In returns for the name "val" and the given value directly after
        /// "search/". No "?" is added here, unlike the query strings built by the delete and
        /// calculate methods.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetDepreciationClassesAsyncAs<TT>(string val)
            where TT : DepreciationClassListModel
        {
            return await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync("api/depreciation-classes/search/"+Client.In("val",val) ),
                "GetDepreciationClassesAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35463);
        }
        public virtual PelmeviaResult<List<TT>> GetDepreciationClassesAs<TT>(string val)
            where TT : DepreciationClassListModel
        {
            return Microsoft.Threading.AsyncPump.Run( () =>  GetDepreciationClassesAsyncAs<TT>(val)  );
        }

        /// <summary>
        /// Non-generic counterpart of the overload above, with elements fixed to
        /// DepreciationClassListModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<DepreciationClassListModel>>> GetDepreciationClassesAsync(string val)
        {
            return await DecodePelmeviaResult<List<DepreciationClassListModel>>(
                Client.GetAsync("api/depreciation-classes/search/"+Client.In("val",val) ),
                "GetDepreciationClassesAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35483);
        }

        /// <summary>
        /// Builds the term path the same way as the decoded overloads but returns the response
        /// undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetDepreciationClassesAsync(string val)
        {
            return await Client.GetAsync("api/depreciation-classes/search/"+Client.In("val",val) );
        }

        public virtual PelmeviaResult<List<DepreciationClassListModel>> GetDepreciationClasses(string val)
        {
            return Microsoft.Threading.AsyncPump.Run( () => GetDepreciationClassesAsync(val) );
        }

        /// <summary>
        /// Reads the collection root path with no search term. Here TT is constrained to
        /// DepreciationClassModel, the model also used by fetch by id, create and update, rather
        /// than the list model returned by search.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>()
            where TT : DepreciationClassModel
        {
            return await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync("api/depreciation-classes" ),
                "GetAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35514);
        }
        public virtual PelmeviaResult<List<TT>> GetAs<TT>()
            where TT : DepreciationClassModel
        {
            return Microsoft.Threading.AsyncPump.Run( () =>  GetAsyncAs<TT>()  );
        }

        public virtual async Task<PelmeviaResult<List<DepreciationClassModel>>> GetAsync()
        {
            return await DecodePelmeviaResult<List<DepreciationClassModel>>(
                Client.GetAsync("api/depreciation-classes" ),
                "GetAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35532);
        }

        /// <summary>
        /// Undecoded response for the collection root path; the caller owns and disposes it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            return await Client.GetAsync("api/depreciation-classes" );
        }

        public virtual PelmeviaResult<List<DepreciationClassModel>> Get()
        {
            return Microsoft.Threading.AsyncPump.Run( () => GetAsync() );
        }

        /// <summary>
        /// Reads the methods subpath. Its elements are DepreciationMethodModel or a derived type,
        /// not depreciation class models.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetMethodsAsyncAs<TT>()
            where TT : DepreciationMethodModel
        {
            return await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync("api/depreciation-classes/methods" ),
                "GetMethodsAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35561);
        }
        public virtual PelmeviaResult<List<TT>> GetMethodsAs<TT>()
            where TT : DepreciationMethodModel
        {
            return Microsoft.Threading.AsyncPump.Run( () =>  GetMethodsAsyncAs<TT>()  );
        }

        public virtual async Task<PelmeviaResult<List<DepreciationMethodModel>>> GetMethodsAsync()
        {
            return await DecodePelmeviaResult<List<DepreciationMethodModel>>(
                Client.GetAsync("api/depreciation-classes/methods" ),
                "GetMethodsAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35579);
        }

        public virtual async Task<HttpResponseMessage> RawGetMethodsAsync()
        {
            return await Client.GetAsync("api/depreciation-classes/methods" );
        }

        public virtual PelmeviaResult<List<DepreciationMethodModel>> GetMethods()
        {
            return Microsoft.Threading.AsyncPump.Run( () => GetMethodsAsync() );
        }

        /// <summary>
        /// Adds the id to the path by string concatenation, so 42 gives api/depreciation-classes/42
        /// and -5 gives api/depreciation-classes/-5, since no range check is made here.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetDepreciationClassByIdAsyncAs<TT>( int id )
            where TT : DepreciationClassModel
        {
            return await DecodePelmeviaResult<TT>(
                Client.GetAsync("api/depreciation-classes/" + id ),
                "GetDepreciationClassByIdAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35609);
        }
        /// <summary>
        /// Blocking form of the generic fetch by id.
        /// </summary>
        public virtual PelmeviaResult<TT> GetDepreciationClassByIdAs<TT>( int id )
            where TT : DepreciationClassModel
        {
            return Microsoft.Threading.AsyncPump.Run( () =>  GetDepreciationClassByIdAsyncAs<TT>( id )  );
        }

        public virtual async Task<PelmeviaResult<DepreciationClassModel>> GetDepreciationClassByIdAsync( int id )
        {
            return await DecodePelmeviaResult<DepreciationClassModel>(
                Client.GetAsync("api/depreciation-classes/" + id ),
                "GetDepreciationClassByIdAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35629);
        }

        /// <summary>
        /// Builds the id path the same way as the decoded forms but returns the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetDepreciationClassByIdAsync( int id )
        {
            return await Client.GetAsync("api/depreciation-classes/" + id );
        }

        public virtual PelmeviaResult<DepreciationClassModel> GetDepreciationClassById( int id )
        {
            return Microsoft.Threading.AsyncPump.Run( () => GetDepreciationClassByIdAsync( id ) );
        }

        /// <summary>
        /// Sends depreciationClass to the collection root with POST. The argument is always the
        /// base model, while TT only sets the type the decoder is asked to return.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>( DepreciationClassModel depreciationClass )
            where TT : DepreciationClassModel
        {
            return await DecodePelmeviaResult<TT>(
                Client.PostAsync("api/depreciation-classes", depreciationClass ),
                "PostAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35660);
        }
        public virtual PelmeviaResult<TT> PostAs<TT>( DepreciationClassModel depreciationClass )
            where TT : DepreciationClassModel
        {
            return Microsoft.Threading.AsyncPump.Run( () =>  PostAsyncAs<TT>( depreciationClass )  );
        }

        public virtual async Task<PelmeviaResult<DepreciationClassModel>> PostAsync( DepreciationClassModel depreciationClass )
        {
            return await DecodePelmeviaResult<DepreciationClassModel>(
                Client.PostAsync("api/depreciation-classes", depreciationClass ),
                "PostAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35678);
        }

        /// <summary>
        /// Sends the same POST without decoding; the caller reads and disposes the response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPostAsync( DepreciationClassModel depreciationClass )
        {
            return await Client.PostAsync("api/depreciation-classes", depreciationClass );
        }

        public virtual PelmeviaResult<DepreciationClassModel> Post( DepreciationClassModel depreciationClass )
        {
            return Microsoft.Threading.AsyncPump.Run( () => PostAsync( depreciationClass ) );
        }

        /// <summary>
        /// Goes to the same root path as create but uses PUT. Unlike GetDepreciationClassByIdAsync,
        /// no id is added to the path.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>( DepreciationClassModel depreciationClass )
            where TT : DepreciationClassModel
        {
            return await DecodePelmeviaResult<TT>(
                Client.PutAsync("api/depreciation-classes", depreciationClass ),
                "PutAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35707);
        }
        public virtual PelmeviaResult<TT> PutAs<TT>( DepreciationClassModel depreciationClass )
            where TT : DepreciationClassModel
        {
            return Microsoft.Threading.AsyncPump.Run( () =>  PutAsyncAs<TT>( depreciationClass )  );
        }

        public virtual async Task<PelmeviaResult<DepreciationClassModel>> PutAsync( DepreciationClassModel depreciationClass )
        {
            return await DecodePelmeviaResult<DepreciationClassModel>(
                Client.PutAsync("api/depreciation-classes", depreciationClass ),
                "PutAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35725);
        }

        /// <summary>
        /// Sends the same PUT without decoding the reply.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPutAsync( DepreciationClassModel depreciationClass )
        {
            return await Client.PutAsync("api/depreciation-classes", depreciationClass );
        }

        public virtual PelmeviaResult<DepreciationClassModel> Put( DepreciationClassModel depreciationClass )
        {
            return Microsoft.Threading.AsyncPump.Run( () => PutAsync( depreciationClass ) );
        }

        /// <summary>
        /// Builds one ids parameter per element and joins them with &amp;, so ids {3, 7} give
        /// api/depreciation-classes?ids=3&amp;ids=7. A duplicate repeats its parameter, so {3, 3}
        /// gives ids=3&amp;ids=3. An empty array leaves the path ending in a bare "?". A null array
        /// makes Select throw ArgumentNullException, and because the method is async that exception
        /// surfaces through the returned task.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>( int[] ids )
            where TT : WtResult
        {
            return await DecodePelmeviaResult<List<TT>>(
                Client.DeleteAsync("api/depreciation-classes?" + String.Join("&",ids.Select(id => String.Format("ids={0}", id))) ),
                "DeleteAsyncAs",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35755);
        }
        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>( int[] ids )
            where TT : WtResult
        {
            return Microsoft.Threading.AsyncPump.Run( () =>  DeleteAsyncAs<TT>( ids )  );
        }

        /// <summary>
        /// Non-generic delete. The decoded value is a list of WtResult.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync( int[] ids )
        {
            return await DecodePelmeviaResult<List<WtResult>>(
                Client.DeleteAsync("api/depreciation-classes?" + String.Join("&",ids.Select(id => String.Format("ids={0}", id))) ),
                "DeleteAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35775);
        }

        /// <summary>
        /// Builds the same repeated ids query as the decoded forms, so empty and null arrays behave
        /// the same way.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync( int[] ids )
        {
            return await Client.DeleteAsync("api/depreciation-classes?" + String.Join("&",ids.Select(id => String.Format("ids={0}", id))) );
        }

        public virtual PelmeviaResult<List<WtResult>> Delete( int[] ids )
        {
            return Microsoft.Threading.AsyncPump.Run( () => DeleteAsync( ids ) );
        }

        /// <summary>
        /// Posts with a null body and puts both values in the query string. The token goes through
        /// Client.In. throughDate is written with the round-trip "o" pattern and then passed
        /// through Uri.EscapeDataString, which turns colons into %3A and a + in an offset into %2B.
        /// The "o" text reflects the DateTime's Kind: a trailing Z for Utc, an offset for Local,
        /// and neither for Unspecified. The decoded value is an int.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> CalculateDepreciationAsync( string token, DateTime throughDate )
        {
            return await DecodePelmeviaResult<int>(
                Client.PostAsync("api/depreciation-classes/calculate?token="+Client.In("token",token)+"&throughDate="+Uri.EscapeDataString(throughDate.ToString("o")), null ),
                "CalculateDepreciationAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35809);
        }

        /// <summary>
        /// Sends the same query string as CalculateDepreciationAsync but returns the undecoded
        /// response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawCalculateDepreciationAsync( string token, DateTime throughDate )
        {
            return await Client.PostAsync("api/depreciation-classes/calculate?token="+Client.In("token",token)+"&throughDate="+Uri.EscapeDataString(throughDate.ToString("o")), null );
        }

        /// <summary>
        /// Runs the calculation request synchronously and returns the decoded int.
        /// </summary>
        public virtual PelmeviaResult<int> CalculateDepreciation( string token, DateTime throughDate )
        {
            return Microsoft.Threading.AsyncPump.Run( () => CalculateDepreciationAsync( token, throughDate ) );
        }

        /// <summary>
        /// The decoded value is a nullable DateTime. Unlike most endpoints here, this one has no
        /// generic As variant.
        /// </summary>
        public virtual async Task<PelmeviaResult<DateTime?>> GetLastDepreciationDateAsync()
        {
            return await DecodePelmeviaResult<DateTime?>(
                Client.GetAsync("api/depreciation-classes/GetLastDepreciationDate"),
                "GetLastDepreciationDateAsync",
                "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs",
                35843);
        }

        /// <summary>
        /// Sends the same request and returns the HttpResponseMessage as is.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetLastDepreciationDateAsync()
        {
            return await Client.GetAsync("api/depreciation-classes/GetLastDepreciationDate");
        }

        /// <summary>
        /// Blocking form; an override of GetLastDepreciationDateAsync is what runs here.
        /// </summary>
        public virtual PelmeviaResult<DateTime?> GetLastDepreciationDate()
        {
            return Microsoft.Threading.AsyncPump.Run( () => GetLastDepreciationDateAsync() );
        }

        #endregion //Methods
    }
}
