/*
 * Exposes the category endpoints of a web API as client methods that build a relative URL or
 * request body, send it through the HTTP client held by the base class, and decode the reply. Each
 * operation comes in five forms: a typed async call that decodes into a caller-chosen subtype, its
 * blocking counterpart, a default async call, a raw async call that returns the undecoded
 * HttpResponseMessage, and a blocking default call. Every blocking form runs its async sibling
 * through AsyncPump.Run, so overriding a virtual async method also changes what the matching
 * blocking method returns. Most calls return a PelmeviaResult wrapper; only the allowed-categories
 * calls return a bare list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Microsoft.Threading;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.Web.Proxy.Clients;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
	using System = global::System;

    /// <summary>
    /// Derives from ClientExtensions, which supplies Client, Log, Response and the decode helpers.
    /// The class declares no fields of its own, so all state a call touches lives in the base.
    /// </summary>
    public class CategoriesClient : ClientExtensions, ICategoriesClient
    {
        /// <summary>
        /// Explicit implementation of IClientBase.Client, reachable only through an IClientBase
        /// reference. It forwards to the base property, so code using the interface and code inside
        /// this class share one HTTP client.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client
        {
            get { return base.Client; }
        }
        
        /// <summary>
        /// Explicit IClientBase.Log that forwards to the base logger, which the constructors set
        /// either from the caller or to a new PelmeviaTraceLogging.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log
        {
            get { return base.Log; }
        }
        
        /// <summary>
        /// Explicit IClientBase.Response that returns whatever the base property holds at the
        /// moment it is read; this class never assigns it.
        /// </summary>
        System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response
        {
            get { return base.Response; }
        }
        
        /// <summary>
        /// Passes the message list to the base implementation unchanged. How a null or empty list
        /// is handled is decided there, not here.
        /// </summary>
        string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
        
        /// <summary>
        /// With only an HTTP client supplied, logging falls back to a new PelmeviaTraceLogging and
        /// no time zone is passed to the base.
        /// </summary>
        public CategoriesClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) : base (httpClient, new PelmeviaTraceLogging(null), null)
        {
        }
        
        /// <summary>
        /// Main constructor. The log and the time zone id go to the base unchanged, and leaving
        /// timezoneInfoId out passes null, the same time zone the one-argument constructor uses.
        /// </summary>
        public CategoriesClient(
        Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// Search by value. The value becomes a path segment after "api/categories/search/", and
        /// the segment text is whatever Client.In returns for the name "val" and the given value.
        /// The request task is handed to DecodePelmeviaResult without being awaited here, along
        /// with this method's name as a literal, a path and a number. The type argument
        /// List&lt;TT&gt; lets a caller decode into a subtype of CategoryModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetCategoriesAsyncAs<TT>(string val)
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            // The method name is passed as a hand-written literal, so renaming the method does not
            // change this string unless it is edited as well.
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/categories/search/" + Client.In("val", val)), "GetCategoriesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29457);
            return result;
        }
        
        /// <summary>
        /// Blocking form. AsyncPump.Run invokes the async call and blocks the calling thread until
        /// its task finishes, then returns the decoded result. Because the lambda calls the virtual
        /// method, an override of GetCategoriesAsyncAs also changes this result.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetCategoriesAs<TT>(string val)
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            return AsyncPump.Run(() => GetCategoriesAsyncAs<TT>(val));
        }
        
        /// <summary>
        /// Sends the same request as the generic search but decodes into plain CategoryModel items.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>>> GetCategoriesAsync(string val)
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>>(Client.GetAsync("api/categories/search/" + Client.In("val", val)), "GetCategoriesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29477);
            return result;
        }
        
        /// <summary>
        /// Sends the same search without decoding. The HttpResponseMessage comes back as received:
        /// this code neither checks its status nor disposes it, so the caller has to do both.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetCategoriesAsync(string val)
        {
            var result = await Client.GetAsync("api/categories/search/" + Client.In("val", val));
            return result;
        }
        
        /// <summary>
        /// Blocking wrapper over GetCategoriesAsync(val), with the same wait-then-return behaviour
        /// as the typed wrapper.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>> GetCategories(string val)
        {
            return AsyncPump.Run(() => GetCategoriesAsync(val));
        }
        
        /// <summary>
        /// The parameterless search calls "api/categories/search" with no trailing segment. This is
        /// a different route from the plain list at "api/categories" that GetAsync uses, so the two
        /// should not be swapped.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetCategoriesAsyncAs<TT>()
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/categories/search"), "GetCategoriesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29508);
            return result;
        }
        
        /// <summary>
        /// Blocking typed wrapper over the parameterless search.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetCategoriesAs<TT>()
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            return AsyncPump.Run(() => GetCategoriesAsyncAs<TT>());
        }
        
        /// <summary>
        /// Default parameterless search, decoded into CategoryModel items.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>>> GetCategoriesAsync()
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>>(Client.GetAsync("api/categories/search"), "GetCategoriesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29526);
            return result;
        }
        
        /// <summary>
        /// Raw parameterless search; status checks and disposal of the response are left to the
        /// caller.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetCategoriesAsync()
        {
            var result = await Client.GetAsync("api/categories/search");
            return result;
        }
        
        /// <summary>
        /// Blocking default parameterless search.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>> GetCategories()
        {
            return AsyncPump.Run(() => GetCategoriesAsync());
        }

        /// <summary>
        /// Exact-match search. The route is "api/categories/search/exact/" followed by the same
        /// Client.In segment as the plain search, so only the "exact/" part tells the two apart.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetCategoriesExactAsyncAs<TT>(string val)
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/categories/search/exact/" + Client.In("val", val)), "GetCategoriesExactAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29556);
            return result;
        }
        
        /// <summary>
        /// Blocking typed wrapper over the exact search.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetCategoriesExactAs<TT>(string val)
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            return AsyncPump.Run(() => GetCategoriesExactAsyncAs<TT>(val));
        }
        
        /// <summary>
        /// Exact search decoded into plain CategoryModel items.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>>> GetCategoriesExactAsync(string val)
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>>(Client.GetAsync("api/categories/search/exact/" + Client.In("val", val)), "GetCategoriesExactAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29576);
            return result;
        }
        
        /// <summary>
        /// Raw exact search, returned undecoded to the caller.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetCategoriesExactAsync(string val)
        {
            var result = await Client.GetAsync("api/categories/search/exact/" + Client.In("val", val));
            return result;
        }
        
        /// <summary>
        /// Blocking default exact search.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>> GetCategoriesExact(string val)
        {
            return AsyncPump.Run(() => GetCategoriesExactAsync(val));
        }
        
        /// <summary>
        /// Lists categories from "api/categories" with no query or path parameters, decoding into
        /// List&lt;TT&gt;.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAsyncAs<TT>()
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/categories"), "GetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29607);
            return result;
        }
        
        /// <summary>
        /// Blocking typed wrapper over the full list.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAs<TT>()
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            return AsyncPump.Run(() => GetAsyncAs<TT>());
        }
        
        /// <summary>
        /// Full category list decoded into CategoryModel items.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>>> GetAsync()
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>>(Client.GetAsync("api/categories"), "GetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29625);
            return result;
        }
        
        /// <summary>
        /// Raw full list; the caller owns the returned response.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetAsync()
        {
            var result = await Client.GetAsync("api/categories");
            return result;
        }
        
        /// <summary>
        /// Blocking default list call.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.CategoryModel>> Get()
        {
            return AsyncPump.Run(() => GetAsync());
        }
        
        /// <summary>
        /// Puts the id in the path through Int32.ToString(), so for id 42 the request is GET
        /// "api/categories/42". Unlike the search calls, it decodes into a single TT rather than a
        /// list.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetCategoryByIdAsyncAs<TT>(System.Int32 id)
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/categories/" + id.ToString()), "GetCategoryByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29655);
            return result;
        }
        
        /// <summary>
        /// Blocking typed fetch by id; the id is captured by the lambda and passed through
        /// unchanged.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetCategoryByIdAs<TT>(System.Int32 id)
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            return AsyncPump.Run(() => GetCategoryByIdAsyncAs<TT>(id));
        }
        
        /// <summary>
        /// Fetch by id decoded into a single CategoryModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.CategoryModel>> GetCategoryByIdAsync(System.Int32 id)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.CategoryModel>(Client.GetAsync("api/categories/" + id.ToString()), "GetCategoryByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29675);
            return result;
        }
        
        /// <summary>
        /// Raw fetch by id with the same URL construction.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetCategoryByIdAsync(System.Int32 id)
        {
            var result = await Client.GetAsync("api/categories/" + id.ToString());
            return result;
        }
        
        /// <summary>
        /// Blocking default fetch by id.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.CategoryModel> GetCategoryById(System.Int32 id)
        {
            return AsyncPump.Run(() => GetCategoryByIdAsync(id));
        }
        
        /// <summary>
        /// Create call: a POST to "api/categories" with the model handed to Client.PostAsync as
        /// content. TT only decides how the reply is decoded; the object sent is always the
        /// CategoryModel argument.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> PostAsyncAs<TT>(Pelmevia.MobileAsset.DTO.CategoryModel category)
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/categories", category), "PostAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29706);
            return result;
        }
        
        /// <summary>
        /// Blocking typed create.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> PostAs<TT>(Pelmevia.MobileAsset.DTO.CategoryModel category)
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            return AsyncPump.Run(() => PostAsyncAs<TT>(category));
        }
        
        /// <summary>
        /// Create with the reply decoded as CategoryModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.CategoryModel>> PostAsync(Pelmevia.MobileAsset.DTO.CategoryModel category)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.CategoryModel>(Client.PostAsync("api/categories", category), "PostAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29724);
            return result;
        }
        
        /// <summary>
        /// Raw create; the response is returned without being read.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawPostAsync(Pelmevia.MobileAsset.DTO.CategoryModel category)
        {
            var result = await Client.PostAsync("api/categories", category);
            return result;
        }
        
        /// <summary>
        /// Blocking default create.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.CategoryModel> Post(Pelmevia.MobileAsset.DTO.CategoryModel category)
        {
            return AsyncPump.Run(() => PostAsync(category));
        }
        
        /// <summary>
        /// Update call: a PUT to the same "api/categories" route. The URL carries no id, so only
        /// the model goes with the request.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> PutAsyncAs<TT>(Pelmevia.MobileAsset.DTO.CategoryModel category)
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/categories", category), "PutAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29753);
            return result;
        }
        
        /// <summary>
        /// Blocking typed update.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> PutAs<TT>(Pelmevia.MobileAsset.DTO.CategoryModel category)
            where TT : Pelmevia.MobileAsset.DTO.CategoryModel
        {
            return AsyncPump.Run(() => PutAsyncAs<TT>(category));
        }
        
        /// <summary>
        /// Update with the reply decoded as CategoryModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.CategoryModel>> PutAsync(Pelmevia.MobileAsset.DTO.CategoryModel category)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.CategoryModel>(Client.PutAsync("api/categories", category), "PutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29771);
            return result;
        }
        
        /// <summary>
        /// Raw update, with the response left to the caller.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawPutAsync(Pelmevia.MobileAsset.DTO.CategoryModel category)
        {
            var result = await Client.PutAsync("api/categories", category);
            return result;
        }
        
        /// <summary>
        /// Blocking default update.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.CategoryModel> Put(Pelmevia.MobileAsset.DTO.CategoryModel category)
        {
            return AsyncPump.Run(() => PutAsync(category));
        }
        
        /// <summary>
        /// Delete puts each id in the query string under a repeated "ids" key, in array order, so
        /// {3, 7} gives "api/categories?ids=3&amp;ids=7" and {3, 3} gives "ids=3&amp;ids=3". An
        /// empty array leaves "api/categories?" with no parameters. A null array makes Select throw
        /// ArgumentNullException before any request is sent. The reply decodes as a list of TT,
        /// which here must derive from WtResult.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> DeleteAsyncAs<TT>(System.Int32[] ids)
            where TT : Pelmevia.Common.Class.WtResult
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.DeleteAsync("api/categories?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())), "DeleteAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29801);
            return result;
        }
        
        /// <summary>
        /// Blocking typed delete.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> DeleteAs<TT>(System.Int32[] ids)
            where TT : Pelmevia.Common.Class.WtResult
        {
            return AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
        }
        
        /// <summary>
        /// Delete with per-item results decoded as WtResult, using the same query-string
        /// construction.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>>> DeleteAsync(System.Int32[] ids)
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>>(Client.DeleteAsync("api/categories?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())), "DeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29821);
            return result;
        }
        
        /// <summary>
        /// Raw delete; the query is built the same way, and the response is returned undecoded.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawDeleteAsync(System.Int32[] ids)
        {
            var result = await Client.DeleteAsync("api/categories?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()));
            return result;
        }
        
        /// <summary>
        /// Blocking default delete.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.Common.Class.WtResult>> Delete(System.Int32[] ids)
        {
            return AsyncPump.Run(() => DeleteAsync(ids));
        }
        
        /// <summary>
        /// This read goes out as a POST with the site id list serialized as the body, not in the
        /// URL. It is decoded with DecodeResult rather than DecodePelmeviaResult, so it returns the
        /// bare list without the PelmeviaResult wrapper the other calls use.
        /// </summary>
        public virtual async Task<System.Collections.Generic.List<TT>> GetAllowedCategoriesBySiteIdsAsyncAs<TT>(System.Collections.Generic.List<System.Int32> siteIds)
            where TT : Pelmevia.MobileAsset.DTO.SiteCategoryRestrictionModel
        {
            // DecodeResult takes the same kinds of arguments as DecodePelmeviaResult (request
            // task, method-name literal, path, number), but its type argument is the list itself,
            // which is why the return type has no wrapper.
            var result = await DecodeResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/categories/getallowedcategories", siteIds), "GetAllowedCategoriesBySiteIdsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29852);
            return result;
        }

        /// <summary>
        /// Blocking typed form; it returns List&lt;TT&gt; directly, with TT constrained to
        /// SiteCategoryRestrictionModel.
        /// </summary>
        public virtual System.Collections.Generic.List<TT> GetAllowedCategoriesBySiteIdsAs<TT>(System.Collections.Generic.List<System.Int32> siteIds)
            where TT : Pelmevia.MobileAsset.DTO.SiteCategoryRestrictionModel
        {
            return AsyncPump.Run(() => GetAllowedCategoriesBySiteIdsAsyncAs<TT>(siteIds));
        }
        
        /// <summary>
        /// Posts the site id list to "api/categories/getallowedcategories" and decodes
        /// SiteCategoryRestrictionModel items.
        /// </summary>
        public virtual async Task<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteCategoryRestrictionModel>> GetAllowedCategoriesBySiteIdsAsync(System.Collections.Generic.List<System.Int32> siteIds)
        {
            var result = await DecodeResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteCategoryRestrictionModel>>(Client.PostAsync("api/categories/getallowedcategories", siteIds), "GetAllowedCategoriesBySiteIdsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 29870);
            return result;
        }
        
        /// <summary>
        /// Raw allowed-categories call; the POST is the same, but the response is handed back
        /// unread and undisposed.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetAllowedCategoriesBySiteIdsAsync(System.Collections.Generic.List<System.Int32> siteIds)
        {
            var result = await Client.PostAsync("api/categories/getallowedcategories", siteIds);
            return result;
        }
        
        /// <summary>
        /// Blocking form of the allowed-categories call. Like its async variant, it returns the
        /// bare list rather than a PelmeviaResult.
        /// </summary>
        public virtual System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.SiteCategoryRestrictionModel> GetAllowedCategoriesBySiteIds(System.Collections.Generic.List<System.Int32> siteIds)
        {
            return AsyncPump.Run(() => GetAllowedCategoriesBySiteIdsAsync(siteIds));
        }
    }
}
