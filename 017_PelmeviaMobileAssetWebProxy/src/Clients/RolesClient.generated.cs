using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
   /// <summary>
   /// Each role endpoint comes in several forms. The generic async "As" form decodes into a
   /// caller-chosen subtype, and has a blocking twin. A plain async form also has a blocking twin.
   /// A "Raw" form returns the undecoded response. Delete has no generic form. Within one endpoint,
   /// all forms must use the same path and verb.
   /// </summary>
   public  class RolesClient : ClientExtensions, IRolesClient
    {
        
         /// <summary>
        ///   Init with Client Init-Client must be instantiated.
        /// </summary>
        /// <param name="httpClient">Http Client, requires <see cref="IPelmeviaHttpClient" />.</param>
        public RolesClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging()) { }

        /// <summary>
        /// Init With Client and Logging
        /// </summary>
        /// <param name="httpClient">Http Client, requires <see cref="IPelmeviaHttpClient" />.</param>
        /// <param name="log">An instance of <see cref="IPelmeviaLogging" />  Logging interface</param>
        public RolesClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log,timezoneInfoId) { }

            
            /// <summary>
            /// Make Get Request
            /// 
            /// This will return a PelmeviaResult <> Method.SelectList
            /// 
            /// where <> is passed into this method
            /// </summary>
            public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT:RoleListModel
            {
                // Sends the same request as GetAsync. Only the decode target differs, and the
                // constraint limits it to RoleListModel or a type derived from it.
                var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/roles"));
                
                return result;
            }
            
            
            /// <summary>
            /// Make Get Request Synchronized
            /// 
            /// This will return a PelmeviaResult <> Method.SelectList
            /// 
            /// where <> is passed into this method
            /// </summary>
            public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT:RoleListModel
            {
             // AsyncPump.Run blocks the calling thread until the async form completes, then
             // returns its result. Every blocking form in this class is built the same way over
             // its async twin.
             return AsyncPump.Run(() => GetAsyncAs<TT>());
            }
            /// <summary>
            /// Make Get Request
            /// 
            /// This will return a PelmeviaResult <RoleListModel> Method.SelectList
            /// 
            /// where <RoleListModel> is passed into this method
            /// </summary>
            public virtual async Task<PelmeviaResult<List<RoleListModel>>> GetAsync()
            {
                // Lists roles from "api/roles". The search overloads use the "api/roles/search"
                // route instead.
                var result = await DecodePelmeviaResult<List<RoleListModel>>(Client.GetAsync($"api/roles"));
                
                return result;
            }
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawGetAsync()
            {
                  // Returns the response without decoding it. Nothing here reads or disposes it,
                  // so the caller handles status checks and disposal.
                  var result = await  Client.GetAsync($"api/roles");
                
                return result;
            }
            /// <summary>
            /// Make Get Request Synchronized
            /// 
            /// This will return a PelmeviaResult <RoleListModel> Method.SelectList
            /// 
            /// where <RoleListModel> is passed into this method
            /// </summary>
            public virtual PelmeviaResult<List<RoleListModel>> Get()
            {
             return AsyncPump.Run(() => GetAsync());
            }
            /// <summary>
            /// 
            /// INPUT
            /// Query Object
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() TT is RoleModel
            /// </summary>
            public virtual async Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT:RoleModel
            {
                // The id is an int, so it goes into the path without escaping. A negative id is
                // sent as, for example, "-5", and the service decides what to make of it.
                var     result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/roles/{id}"));
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Query Object
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() TT is RoleModel
            /// </summary>
            public virtual PelmeviaResult<TT> GetAs<TT>(int id) where TT:RoleModel
            {
             return AsyncPump.Run(() => GetAsyncAs<TT>(id));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Query Object
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() RoleModel
            /// </summary>
            public virtual async Task<PelmeviaResult<RoleModel>> GetAsync(int id)
            {
                var     result = await DecodePelmeviaResult<RoleModel>(Client.GetAsync($"api/roles/{id}"));
                
                return result;
            }
            
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawGetAsync(int id)
            {
                 var     result = await Client.GetAsync($"api/roles/{id}");
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Query Object
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() RoleModel
            /// </summary>
            public virtual PelmeviaResult<RoleModel> Get(int id)
            {
             return AsyncPump.Run(() => GetAsync(id));
            }
            /// <summary>
            /// Duplicates a role to be used for a new site.
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Post() TT is RoleModel
            /// </summary>
            public virtual async Task<PelmeviaResult<TT>> DuplicateRoleAsyncAs<TT>(int id) where TT:RoleModel
            {
                // Duplicating posts no body to "api/roles/{id}", while creating posts a model to
                // "api/roles". The id segment alone tells the two actions apart, so the two paths
                // must stay distinct.
                var     result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/roles/{id}", null));
                
                return result;
            }
            
            /// <summary>
            /// Duplicates a role to be used for a new site.
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Post() TT is RoleModel
            /// </summary>
            public virtual PelmeviaResult<TT> DuplicateRoleAs<TT>(int id) where TT:RoleModel
            {
             return AsyncPump.Run(() => DuplicateRoleAsyncAs<TT>(id));
            }
            /// <summary>
            /// Duplicates a role to be used for a new site.
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Post() RoleModel
            /// </summary>
            public virtual async Task<PelmeviaResult<RoleModel>> DuplicateRoleAsync(int id)
            {
                var     result = await DecodePelmeviaResult<RoleModel>(Client.PostAsync($"api/roles/{id}", null));
                
                return result;
            }
            
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawDuplicateRoleAsync(int id)
            {
                 // The content is null, so this POST goes out with no body. Only the id in the
                 // path names the role to duplicate.
                 var     result = await Client.PostAsync($"api/roles/{id}", null);
                
                return result;
            }
            
            /// <summary>
            /// Duplicates a role to be used for a new site.
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Post() RoleModel
            /// </summary>
            public virtual PelmeviaResult<RoleModel> DuplicateRole(int id)
            {
             return AsyncPump.Run(() => DuplicateRoleAsync(id));
            }
            /// <summary>
            /// Make Get Request
            /// 
            /// This will return a PelmeviaResult <> Method.Read
            /// 
            /// where <> is passed into this method
            /// </summary>
            public virtual async Task<PelmeviaResult<List<TT>>> GetRolesAsyncAs<TT>() where TT:RoleListModel
            {
                // This is search with no term. It shares "api/roles/search" with the overload that
                // takes a term, which adds one more segment.
                var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/roles/search"));
                
                return result;
            }
            
            
            /// <summary>
            /// Make Get Request Synchronized
            /// 
            /// This will return a PelmeviaResult <> Method.Read
            /// 
            /// where <> is passed into this method
            /// </summary>
            public virtual PelmeviaResult<List<TT>> GetRolesAs<TT>() where TT:RoleListModel
            {
             return AsyncPump.Run(() => GetRolesAsyncAs<TT>());
            }
            /// <summary>
            /// Make Get Request
            /// 
            /// This will return a PelmeviaResult <RoleListModel> Method.Read
            /// 
            /// where <RoleListModel> is passed into this method
            /// </summary>
            public virtual async Task<PelmeviaResult<List<RoleListModel>>> GetRolesAsync()
            {
                var result = await DecodePelmeviaResult<List<RoleListModel>>(Client.GetAsync($"api/roles/search"));
                
                return result;
            }
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawGetRolesAsync()
            {
                  var result = await  Client.GetAsync($"api/roles/search");
                
                return result;
            }
            /// <summary>
            /// Make Get Request Synchronized
            /// 
            /// This will return a PelmeviaResult <RoleListModel> Method.Read
            /// 
            /// where <RoleListModel> is passed into this method
            /// </summary>
            public virtual PelmeviaResult<List<RoleListModel>> GetRoles()
            {
             return AsyncPump.Run(() => GetRolesAsync());
            }
            /// <summary>
            /// 
            /// INPUT
            /// Query Object
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() TT is RoleListModel
            /// </summary>
            public virtual async Task<PelmeviaResult<List<TT>>> GetRolesAsyncAs<TT>(string val) where TT:RoleListModel
            {
                // The search term goes through Client.In before it is placed in the path. The raw
                // and blocking forms use the same expression and must stay in step with this one.
                var     result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/roles/search/{Client.In("val", val)}"));
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Query Object
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() TT is RoleListModel
            /// </summary>
            public virtual PelmeviaResult<List<TT>> GetRolesAs<TT>(string val) where TT:RoleListModel
            {
             return AsyncPump.Run(() => GetRolesAsyncAs<TT>(val));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Query Object
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() RoleListModel
            /// </summary>
            public virtual async Task<PelmeviaResult<List<RoleListModel>>> GetRolesAsync(string val)
            {
                var     result = await DecodePelmeviaResult<List<RoleListModel>>(Client.GetAsync($"api/roles/search/{Client.In("val", val)}"));
                
                return result;
            }
            
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawGetRolesAsync(string val)
            {
                 // Uses the same path expression as the decoded search, so both forms reach the
                 // same resource for the same term.
                 var     result = await Client.GetAsync($"api/roles/search/{Client.In("val", val)}");
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Query Object
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() RoleListModel
            /// </summary>
            public virtual PelmeviaResult<List<RoleListModel>> GetRoles(string val)
            {
             return AsyncPump.Run(() => GetRolesAsync(val));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() TT is RoleListModel
            /// </summary>
            public virtual async Task<PelmeviaResult<List<TT>>> GetRolesUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT:RoleListModel
            {
                // Uses POST so the GridRequestModel can travel as the body. The path itself takes
                // no parameters.
                var     result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/roles/GetRolesUsingServerSideFilter", model));
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() TT is RoleListModel
            /// </summary>
            public virtual PelmeviaResult<List<TT>> GetRolesUsingServerSideFilterAs<TT>(GridRequestModel model) where TT:RoleListModel
            {
             return AsyncPump.Run(() => GetRolesUsingServerSideFilterAsyncAs<TT>(model));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() RoleListModel
            /// </summary>
            public virtual async Task<PelmeviaResult<List<RoleListModel>>> GetRolesUsingServerSideFilterAsync(GridRequestModel model)
            {
                var     result = await DecodePelmeviaResult<List<RoleListModel>>(Client.PostAsync($"api/roles/GetRolesUsingServerSideFilter", model));
                
                return result;
            }
            
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawGetRolesUsingServerSideFilterAsync(GridRequestModel model)
            {
                 var     result = await Client.PostAsync($"api/roles/GetRolesUsingServerSideFilter", model);
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() RoleListModel
            /// </summary>
            public virtual PelmeviaResult<List<RoleListModel>> GetRolesUsingServerSideFilter(GridRequestModel model)
            {
             return AsyncPump.Run(() => GetRolesUsingServerSideFilterAsync(model));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST of a DTO
            ///
            /// OUTPUT
            /// PelmeviaResult<TT>  Method.Create
            /// </summary>
            public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(RoleModel model) where TT:RoleModel
            {
                // Create and update both send the model as the body to "api/roles".
                var     result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/roles", model));
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST of a DTO
            ///
            /// OUTPUT
            /// PelmeviaResult<TT>  Method.Create
            /// </summary>
            public virtual PelmeviaResult<TT> PostAs<TT>(RoleModel model) where TT:RoleModel
            {
             return AsyncPump.Run(() => PostAsyncAs<TT>(model));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST of a DTO
            ///
            /// OUTPUT
            /// PelmeviaResult<RoleModel>  Method.Create
            /// </summary>
            public virtual async Task<PelmeviaResult<RoleModel>> PostAsync(RoleModel model)
            {
                var     result = await DecodePelmeviaResult<RoleModel>(Client.PostAsync($"api/roles", model));
                
                return result;
            }
            
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawPostAsync(RoleModel model)
            {
                 var     result = await Client.PostAsync($"api/roles", model);
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST of a DTO
            ///
            /// OUTPUT
            /// PelmeviaResult<RoleModel>  Method.Create
            /// </summary>
            public virtual PelmeviaResult<RoleModel> Post(RoleModel model)
            {
             return AsyncPump.Run(() => PostAsync(model));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST of a DTO
            ///
            /// OUTPUT
            /// PelmeviaResult<TT>  Method.Update
            /// </summary>
            public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(RoleModel model) where TT:RoleModel
            {
                // Update uses the same path as create, and only PUT versus POST separates them.
                // The path carries no id.
                var     result = await DecodePelmeviaResult<TT>(Client.PutAsync($"api/roles", model));
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST of a DTO
            ///
            /// OUTPUT
            /// PelmeviaResult<TT>  Method.Update
            /// </summary>
            public virtual PelmeviaResult<TT> PutAs<TT>(RoleModel model) where TT:RoleModel
            {
             return AsyncPump.Run(() => PutAsyncAs<TT>(model));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST of a DTO
            ///
            /// OUTPUT
            /// PelmeviaResult<RoleModel>  Method.Update
            /// </summary>
            public virtual async Task<PelmeviaResult<RoleModel>> PutAsync(RoleModel model)
            {
                var     result = await DecodePelmeviaResult<RoleModel>(Client.PutAsync($"api/roles", model));
                
                return result;
            }
            
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawPutAsync(RoleModel model)
            {
                 var     result = await Client.PutAsync($"api/roles", model);
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST of a DTO
            ///
            /// OUTPUT
            /// PelmeviaResult<RoleModel>  Method.Update
            /// </summary>
            public virtual PelmeviaResult<RoleModel> Put(RoleModel model)
            {
             return AsyncPump.Run(() => PutAsync(model));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST of a Primary keys that can be deleted.
            ///
            /// OUTPUT
            /// PelmeviaResult<int>  Method.Destroy
            /// </summary>
            public virtual async Task<PelmeviaResult<int>> DeleteAsync(int[] ids)
            {
                // The ids become repeated query pairs, so { 3, 7 } gives "api/roles?ids=3&ids=7".
                // An empty array still sends a DELETE, to "api/roles?" with no ids at all. A null
                // array throws ArgumentNullException from Select before any request is made.
                var result = await DecodePelmeviaResult<int>(Client.DeleteAsync($"api/roles?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}"));
                
                return result;
            }
            
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
            {
                 // Builds the same query as DeleteAsync, so the raw and decoded forms reach the
                 // same resource. If the parameter name changes, change both strings together.
                 var result = await Client.DeleteAsync($"api/roles?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}");
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST of a Primary keys that can be deleted.
            ///
            /// OUTPUT
            /// PelmeviaResult<int>  Method.Destroy
            /// </summary>
            public virtual PelmeviaResult<int> Delete(int[] ids)
            {
             // Only wraps DeleteAsync, so an empty or null array behaves here exactly as it does
             // there.
             return AsyncPump.Run(() => DeleteAsync(ids));
            }
            /// <summary>
            /// Make Get Request
            /// 
            /// This will return a PelmeviaResult <> Method.Read
            /// 
            /// where <> is passed into this method
            /// </summary>
            public virtual async Task<PelmeviaResult<List<TT>>> GetPrivilegesAsyncAs<TT>() where TT:FormPrivilegeModel
            {
                // Privileges come from "api/roles/privileges" with no role id, so this call does
                // not tie the list to any one role.
                var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/roles/privileges"));
                
                return result;
            }
            
            
            /// <summary>
            /// Make Get Request Synchronized
            /// 
            /// This will return a PelmeviaResult <> Method.Read
            /// 
            /// where <> is passed into this method
            /// </summary>
            public virtual PelmeviaResult<List<TT>> GetPrivilegesAs<TT>() where TT:FormPrivilegeModel
            {
             return AsyncPump.Run(() => GetPrivilegesAsyncAs<TT>());
            }
            /// <summary>
            /// Make Get Request
            /// 
            /// This will return a PelmeviaResult <FormPrivilegeModel> Method.Read
            /// 
            /// where <FormPrivilegeModel> is passed into this method
            /// </summary>
            public virtual async Task<PelmeviaResult<List<FormPrivilegeModel>>> GetPrivilegesAsync()
            {
                var result = await DecodePelmeviaResult<List<FormPrivilegeModel>>(Client.GetAsync($"api/roles/privileges"));
                
                return result;
            }
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawGetPrivilegesAsync()
            {
                  var result = await  Client.GetAsync($"api/roles/privileges");
                
                return result;
            }
            /// <summary>
            /// Make Get Request Synchronized
            /// 
            /// This will return a PelmeviaResult <FormPrivilegeModel> Method.Read
            /// 
            /// where <FormPrivilegeModel> is passed into this method
            /// </summary>
            public virtual PelmeviaResult<List<FormPrivilegeModel>> GetPrivileges()
            {
             return AsyncPump.Run(() => GetPrivilegesAsync());
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() TT
            /// </summary>
            public virtual async Task<PelmeviaResult<TT>> ServerSideAssiciatedSitesAsyncAs<TT>(int idRole, GridRequestModel request) where TT:GridFilterResultModel
            {
                // The role id goes in the query string and the grid request goes in the body. For
                // idRole 12 this posts to "api/roles/associated/sites?idRole=12".
                var     result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/roles/associated/sites?idRole={idRole}", request));
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() TT
            /// </summary>
            public virtual PelmeviaResult<TT> ServerSideAssiciatedSitesAs<TT>(int idRole, GridRequestModel request) where TT:GridFilterResultModel
            {
             return AsyncPump.Run(() => ServerSideAssiciatedSitesAsyncAs<TT>(idRole, request));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() GridFilterResultModel
            /// </summary>
            public virtual async Task<PelmeviaResult<GridFilterResultModel>> ServerSideAssiciatedSitesAsync(int idRole, GridRequestModel request)
            {
                var     result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync($"api/roles/associated/sites?idRole={idRole}", request));
                
                return result;
            }
            
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawServerSideAssiciatedSitesAsync(int idRole, GridRequestModel request)
            {
                 // This is the raw form of the associated-sites query, with the same query string
                 // and body. The caller reads and disposes the response.
                 var     result = await Client.PostAsync($"api/roles/associated/sites?idRole={idRole}", request);
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() GridFilterResultModel
            /// </summary>
            public virtual PelmeviaResult<GridFilterResultModel> ServerSideAssiciatedSites(int idRole, GridRequestModel request)
            {
             return AsyncPump.Run(() => ServerSideAssiciatedSitesAsync(idRole, request));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() TT
            /// </summary>
            public virtual async Task<PelmeviaResult<TT>> ServerSideUnAssiciatedSitesAsyncAs<TT>(int idRole, GridRequestModel request) where TT:GridFilterResultModel
            {
                // Same shape as the associated-sites call. Only the "unassociated" path segment
                // differs, so the two lists are told apart by path alone.
                var     result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/roles/unassociated/sites?idRole={idRole}", request));
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() TT
            /// </summary>
            public virtual PelmeviaResult<TT> ServerSideUnAssiciatedSitesAs<TT>(int idRole, GridRequestModel request) where TT:GridFilterResultModel
            {
             return AsyncPump.Run(() => ServerSideUnAssiciatedSitesAsyncAs<TT>(idRole, request));
            }
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() GridFilterResultModel
            /// </summary>
            public virtual async Task<PelmeviaResult<GridFilterResultModel>> ServerSideUnAssiciatedSitesAsync(int idRole, GridRequestModel request)
            {
                var     result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync($"api/roles/unassociated/sites?idRole={idRole}", request));
                
                return result;
            }
            
            /// <summary>
            /// Return the HttpResponseMessage, in an async process
            /// </summary>
            public virtual async Task<HttpResponseMessage> RawServerSideUnAssiciatedSitesAsync(int idRole, GridRequestModel request)
            {
                 // This is the raw form of the unassociated-sites query. It must keep the same
                 // path and query string as the decoded form above.
                 var     result = await Client.PostAsync($"api/roles/unassociated/sites?idRole={idRole}", request);
                
                return result;
            }
            
            /// <summary>
            /// 
            /// INPUT
            /// Form POST
            ///
            /// OUTPUT
            /// Return a PelmeviaResult with  a value of Method.Read() GridFilterResultModel
            /// </summary>
            public virtual PelmeviaResult<GridFilterResultModel> ServerSideUnAssiciatedSites(int idRole, GridRequestModel request)
            {
             return AsyncPump.Run(() => ServerSideUnAssiciatedSitesAsync(idRole, request));
            }
        /// <summary>
        /// These explicit members satisfy IClientBase by forwarding to the inherited ones. Code
        /// that holds the interface therefore sees the same client and log as the base class.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => base.Client;
        IPelmeviaLogging IClientBase.Log =>base.Log;
        HttpResponseMessage IClientBase.Response =>base.Response;
        /// <summary>
        /// Passes the message list to the base unchanged and returns its text.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) => base.ExtractMessages(Messages);
        
    }
}
