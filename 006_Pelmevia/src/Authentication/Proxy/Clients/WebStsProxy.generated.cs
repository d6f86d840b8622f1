/*
 * Wraps three groups of HTTP endpoints (client records, a ping check and refresh tokens) in proxy
 * classes, and defines the exception and data models they share. Each operation comes in three
 * forms. An async method hands the pending request to the inherited DecodeResult together with its
 * own name and a source location. A Raw async method returns the response without that step. A
 * synchronous method blocks on the async one through AsyncPump.Run. Request paths are built by
 * appending values passed through Client.In to a fixed route.
 */
using Microsoft.Threading;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Authentication.Proxy.Interfaces;
using Pelmevia.Authentication.Proxy.Models;
using Pelmevia.Authentication.Service.Models;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
namespace Pelmevia.Authentication.Proxy.Clients
{
	/// <summary>
	/// Create, read, update and delete over the api/Client route, plus a validation post. Inside
	/// this class the bare name Client refers to the inherited request member, so the model type
	/// appears with its full namespace throughout.
	/// </summary>
	public  class ClientClient : ClientBase, Pelmevia.Authentication.Proxy.Interfaces.IClientClient
    {    
        /// <summary>
        /// Convenience overload that supplies a new PelmeviaTraceLogging as the logger and calls
        /// the three-argument base constructor without a time zone.
        /// </summary>
        public ClientClient( System.Net.Http.HttpClient httpClient, System.Threading.CancellationToken cancelToken  )
            : base( httpClient, new PelmeviaTraceLogging(), cancelToken ) {}

        /// <summary>
        /// Lets the caller choose the logger; timezoneInfoId defaults to null and is passed on to
        /// the base unchanged.
        /// </summary>
        public ClientClient( System.Net.Http.HttpClient httpClient, IPelmeviaLogging log, System.Threading.CancellationToken cancelToken, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null  )
            : base( httpClient, log, cancelToken, timezoneInfoId ) {}

		/// <summary>
		/// TT lets a caller decode into a subclass of the Client model, because the type argument
		/// List&lt;TT&gt; given to DecodeResult selects the target shape.
		/// </summary>
		public virtual async Task<List<TT>> GetAllAsyncAs<TT>() where TT : Pelmevia.Authentication.Proxy.Models.Client 
		{
			List<TT> result = await DecodeResult<List<TT>>( 
				Client.GetAsync("api/Client"), "GetAllAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 1900);
			return result;
		}

		/// <summary>
		/// Blocks the calling thread until the async counterpart finishes, by running it through
		/// AsyncPump.Run.
		/// </summary>
		public virtual List<TT> GetAllAs<TT>() where TT : Pelmevia.Authentication.Proxy.Models.Client 
		{
			return AsyncPump.Run<List<TT>>( () => GetAllAsyncAs<TT>() );
		}

		public virtual async Task<List<Pelmevia.Authentication.Proxy.Models.Client>> GetAllAsync() 
		{
			List<Pelmevia.Authentication.Proxy.Models.Client> result = await DecodeResult<List<Pelmevia.Authentication.Proxy.Models.Client>>( 
				Client.GetAsync("api/Client"), "GetAllAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 1918);
			return result;
		}

		/// <summary>
		/// Skips DecodeResult and returns the response as the call yields it, leaving status
		/// checks, body reading and disposal of the HttpResponseMessage to the caller.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetAllAsync() 
		{
			return await Client.GetAsync("api/Client");
		}

		public virtual List<Pelmevia.Authentication.Proxy.Models.Client> GetAll() 
		{
			return AsyncPump.Run<List<Pelmevia.Authentication.Proxy.Models.Client>>( () => GetAllAsync() );
		}

		/// <summary>
		/// Id is passed through Client.In and appended after api/Client/Detail/. The same path is
		/// built in GetAsync and RawGetAsync, so a route change must be made in all three.
		/// </summary>
		public virtual async Task<TT> GetAsyncAs<TT>( string Id ) where TT : Pelmevia.Authentication.Proxy.Models.Client 
		{
			TT result = await DecodeResult<TT>( 
				Client.GetAsync("api/Client/Detail/" + Client.In("Id", Id)), "GetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 1948);
			return result;
		}

		public virtual TT GetAs<TT>( string Id) where TT : Pelmevia.Authentication.Proxy.Models.Client 
		{
			return AsyncPump.Run<TT>( () => GetAsyncAs<TT>( Id ) );
		}

		public virtual async Task<Pelmevia.Authentication.Proxy.Models.Client> GetAsync( string Id ) 
		{
			Pelmevia.Authentication.Proxy.Models.Client result = await DecodeResult<Pelmevia.Authentication.Proxy.Models.Client>( 
				Client.GetAsync("api/Client/Detail/" + Client.In("Id", Id)), "GetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 1968);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetAsync( string Id ) 
		{
			return await Client.GetAsync("api/Client/Detail/" + Client.In("Id", Id));
		}

		public virtual Pelmevia.Authentication.Proxy.Models.Client Get( string Id) 
		{
			return AsyncPump.Run<Pelmevia.Authentication.Proxy.Models.Client>( () => GetAsync( Id ) );
		}

		/// <summary>
		/// Sends the model as the POST body. Unlike the Get methods, DecodeResult is asked for
		/// HttpResponseMessage rather than a model type, so no entity is returned.
		/// </summary>
		public virtual async Task<System.Net.Http.HttpResponseMessage> AddAsync( Pelmevia.Authentication.Proxy.Models.Client model ) 
		{
			HttpResponseMessage result = await DecodeResult<HttpResponseMessage>( 
				Client.PostAsync("api/Client/Add", model), "AddAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 2000);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawAddAsync( Pelmevia.Authentication.Proxy.Models.Client model ) 
		{
			return await Client.PostAsync("api/Client/Add", model);
		}

		public virtual HttpResponseMessage Add( Pelmevia.Authentication.Proxy.Models.Client model) 
		{
			return AsyncPump.Run<HttpResponseMessage>( () => AddAsync( model ) );
		}

		/// <summary>
		/// The Id travels in the path and the updated model in the body, both on a POST rather than
		/// a PUT.
		/// </summary>
		public virtual async Task<HttpResponseMessage> EditAsync( string Id, Pelmevia.Authentication.Proxy.Models.Client model ) 
		{
			HttpResponseMessage result = await DecodeResult<HttpResponseMessage>( 
				Client.PostAsync("api/Client/Edit/" + Client.In("Id", Id), model), "EditAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 2031);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawEditAsync( string Id, Pelmevia.Authentication.Proxy.Models.Client model ) 
		{
			return await Client.PostAsync("api/Client/Edit/" + Client.In("Id", Id), model);
		}

		public virtual HttpResponseMessage Edit( string Id, Pelmevia.Authentication.Proxy.Models.Client model) 
		{
			return AsyncPump.Run<HttpResponseMessage>( () => EditAsync( Id, model ) );
		}

		/// <summary>
		/// The Id becomes the only segment after api/Client/Delete/, and the request carries no
		/// body.
		/// </summary>
		public virtual async Task<HttpResponseMessage> DeleteAsync( string Id ) 
		{
			HttpResponseMessage result = await DecodeResult<HttpResponseMessage>( 
				Client.DeleteAsync("api/Client/Delete/" + Client.In("Id", Id)), "DeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 2064);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawDeleteAsync( string Id ) 
		{
			return await Client.DeleteAsync("api/Client/Delete/" + Client.In("Id", Id));
		}

		public virtual HttpResponseMessage Delete( string Id) 
		{
			return AsyncPump.Run<HttpResponseMessage>( () => DeleteAsync( Id ) );
		}

		/// <summary>
		/// Posts with a null content argument to PostValidateForSTS; the route takes no identifier
		/// or model.
		/// </summary>
		public virtual async Task<HttpResponseMessage> PostValidateAsync() 
		{
			HttpResponseMessage result = await DecodeResult<HttpResponseMessage>( 
				Client.PostAsync("api/Client/PostValidateForSTS", null), "PostValidateAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 2096);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawPostValidateAsync() 
		{
			return await Client.PostAsync("api/Client/PostValidateForSTS", null);
		}

		public virtual HttpResponseMessage PostValidate() 
		{
			return AsyncPump.Run<HttpResponseMessage>( () => PostValidateAsync() );
		}
	}
	
	/// <summary>
	/// A single read-only call against api/Ping. It decodes into PingResponseModel from the service
	/// models namespace, not into the proxy models declared further down.
	/// </summary>
	public  class PingClient : ClientBase, Pelmevia.Authentication.Proxy.Interfaces.IPingClient
    {    
        public PingClient( System.Net.Http.HttpClient httpClient, System.Threading.CancellationToken cancelToken  )
            : base( httpClient, new PelmeviaTraceLogging(), cancelToken ) {}

        public PingClient( System.Net.Http.HttpClient httpClient, IPelmeviaLogging log, System.Threading.CancellationToken cancelToken, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null  )
            : base( httpClient, log, cancelToken, timezoneInfoId ) {}

		/// <summary>
		/// TT must derive from PingResponseModel, which allows a caller's own subtype to be the
		/// decode target.
		/// </summary>
		public virtual async Task<TT> GetAsyncAs<TT>() where TT : Pelmevia.Authentication.Service.Models.PingResponseModel 
		{
			TT result = await DecodeResult<TT>( 
				Client.GetAsync("api/Ping"), "GetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 2151);
			return result;
		}

		public virtual TT GetAs<TT>() where TT : Pelmevia.Authentication.Service.Models.PingResponseModel 
		{
			return AsyncPump.Run<TT>( () => GetAsyncAs<TT>() );
		}

		public virtual async Task<Pelmevia.Authentication.Service.Models.PingResponseModel> GetAsync() 
		{
			Pelmevia.Authentication.Service.Models.PingResponseModel result = await DecodeResult<Pelmevia.Authentication.Service.Models.PingResponseModel>( 
				Client.GetAsync("api/Ping"), "GetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 2169);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetAsync() 
		{
			return await Client.GetAsync("api/Ping");
		}

		public virtual Pelmevia.Authentication.Service.Models.PingResponseModel Get() 
		{
			return AsyncPump.Run<Pelmevia.Authentication.Service.Models.PingResponseModel>( () => GetAsync() );
		}
	}
	
	/// <summary>
	/// Lists refresh tokens and deletes them either by token Id or by a user name and client id
	/// pair.
	/// </summary>
	public  class RefreshTokensClient : ClientBase, Pelmevia.Authentication.Proxy.Interfaces.IRefreshTokensClient
    {    
        public RefreshTokensClient( System.Net.Http.HttpClient httpClient, System.Threading.CancellationToken cancelToken  )
            : base( httpClient, new PelmeviaTraceLogging(), cancelToken ) {}

        public RefreshTokensClient( System.Net.Http.HttpClient httpClient, IPelmeviaLogging log, System.Threading.CancellationToken cancelToken, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null  )
            : base( httpClient, log, cancelToken, timezoneInfoId ) {}

		public virtual async Task<List<TT>> GetAsyncAs<TT>() where TT : Pelmevia.Authentication.Proxy.Models.RefreshToken 
		{
			List<TT> result = await DecodeResult<List<TT>>( 
				Client.GetAsync("api/RefreshTokens"), "GetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 2224);
			return result;
		}

		public virtual List<TT> GetAs<TT>() where TT : Pelmevia.Authentication.Proxy.Models.RefreshToken 
		{
			return AsyncPump.Run<List<TT>>( () => GetAsyncAs<TT>() );
		}

		public virtual async Task<List<Pelmevia.Authentication.Proxy.Models.RefreshToken>> GetAsync() 
		{
			List<Pelmevia.Authentication.Proxy.Models.RefreshToken> result = await DecodeResult<List<Pelmevia.Authentication.Proxy.Models.RefreshToken>>( 
				Client.GetAsync("api/RefreshTokens"), "GetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 2242);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetAsync() 
		{
			return await Client.GetAsync("api/RefreshTokens");
		}

		public virtual List<Pelmevia.Authentication.Proxy.Models.RefreshToken> Get() 
		{
			return AsyncPump.Run<List<Pelmevia.Authentication.Proxy.Models.RefreshToken>>( () => GetAsync() );
		}

		/// <summary>
		/// This overload and the two-argument one share the api/RefreshTokens/Delete/ prefix. They
		/// differ only in how many segments follow it: one here, two there.
		/// </summary>
		public virtual async Task<HttpResponseMessage> DeleteAsync( string Id ) 
		{
			HttpResponseMessage result = await DecodeResult<HttpResponseMessage>( 
				Client.DeleteAsync("api/RefreshTokens/Delete/" + Client.In("Id", Id)), "DeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 2273);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawDeleteAsync( string Id ) 
		{
			return await Client.DeleteAsync("api/RefreshTokens/Delete/" + Client.In("Id", Id));
		}

		public virtual HttpResponseMessage Delete( string Id) 
		{
			return AsyncPump.Run<HttpResponseMessage>( () => DeleteAsync( Id ) );
		}

		/// <summary>
		/// For UserName "u1" and ClientId "c1" the path is the prefix, then Client.In's result for
		/// u1, a slash, and Client.In's result for c1. Each value is passed through Client.In
		/// separately.
		/// </summary>
		public virtual async Task<HttpResponseMessage> DeleteAsync( string UserName, string ClientId ) 
		{
			HttpResponseMessage result = await DecodeResult<HttpResponseMessage>( 
				Client.DeleteAsync("api/RefreshTokens/Delete/" + Client.In("UserName", UserName) + "/" + Client.In("ClientId", ClientId)), "DeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.Authentication.Proxy\\WebStsProxy.generated.cs", 2307);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawDeleteAsync( string UserName, string ClientId ) 
		{
			return await Client.DeleteAsync("api/RefreshTokens/Delete/" + Client.In("UserName", UserName) + "/" + Client.In("ClientId", ClientId));
		}

		/// <summary>
		/// Overload resolution picks this method over Delete(string Id) by argument count, so a
		/// call with a single string always deletes by token Id.
		/// </summary>
		public virtual HttpResponseMessage Delete( string UserName, string ClientId) 
		{
			return AsyncPump.Run<HttpResponseMessage>( () => DeleteAsync( UserName, ClientId ) );
		}
	}
}

namespace Pelmevia.Authentication.Proxy.Models
{
    /// <summary>
    /// Carries the failing status code and the response body text. Both setters are private, so the
    /// values are fixed at construction.
    /// </summary>
    public class WebApiProxyResponseException : Exception
    {
        public System.Net.HttpStatusCode StatusCode { get; private set; }
        public string Content { get; private set; }

        /// <summary>
        /// For HttpStatusCode.NotFound the message reads "A NotFound (404) http exception occured.
        /// See Content for response body." The name comes from string concatenation of the enum and
        /// the number from the int cast.
        /// </summary>
        public WebApiProxyResponseException(System.Net.HttpStatusCode statusCode, string content) : base("A " + statusCode + " (" + (int)statusCode + ") http exception occured. See Content for response body.")
        {
            this.StatusCode = statusCode;
            this.Content = content;
        }
    }

    /// <summary>
    /// Data holder for a client record. Every property is virtual, so subclasses used with GetAllAs
    /// or GetAs can override them.
    /// </summary>
    public class Client
    {
        public virtual string Id { get; set; }
        public virtual string Secret { get; set; }
        public virtual bool Active { get; set; }
        public virtual int RefreshTokenLifeTime { get; set; }
        public virtual string AllowedOrigin { get; set; }
        public virtual string AuthType { get; set; }
	}
	
    /// <summary>
    /// Data holder for one refresh token. The Utc suffix on the two dates is only part of the
    /// names; the DateTime Kind is neither set nor checked here.
    /// </summary>
    public class RefreshToken
    {
        public virtual string Id { get; set; }
        public virtual string Subject { get; set; }
        public virtual string ClientId { get; set; }
        public virtual DateTime IssuedUtc { get; set; }
        public virtual DateTime ExpiresUtc { get; set; }
        public virtual string ProtectedTicket { get; set; }
	}
}
