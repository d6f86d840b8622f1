// This file was automatically generated 12/17/2023 7:17:15 AM
#pragma warning disable 1591,612

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	using System = global::System;
	using Net = global::System.Net;
	using Http = global::System.Net.Http;
	using Threading = global::System.Threading;
	using Tasks = global::System.Threading.Tasks;
	using Generic = global::System.Collections.Generic;
	using Class = global::Pelmevia.Common.Class;
	using Interface = global::Pelmevia.Common.Interface;
	using Logging = global::Pelmevia.Common.Logging;
	using Proxy = global::Pelmevia.MobileAsset.Web.Proxy;
	using Clients = global::Pelmevia.MobileAsset.Web.Proxy.Clients;
	using Interfaces = global::Pelmevia.MobileAsset.Web.Proxy.Interfaces;
	using PelmeviaMobileAssetWebProxyModel = global::Pelmevia.MobileAsset.Web.Proxy.Model;
	using PelmeviaMobileAssetWebProxyModelColorThreshold = global::Pelmevia.MobileAsset.Web.Proxy.Model.ColorThreshold;
	using PelmeviaMobileAssetWebProxyModelDTO = global::Pelmevia.MobileAsset.Web.Proxy.Model.DTO;
	using PelmeviaMobileAssetWebProxyModelEmail = global::Pelmevia.MobileAsset.Web.Proxy.Model.Email;
	using PelmeviaMobileAssetWebProxyModelEmailTemplate = global::Pelmevia.MobileAsset.Web.Proxy.Model.EmailTemplate;
	using PelmeviaMobileAssetWebProxyModelEventLog = global::Pelmevia.MobileAsset.Web.Proxy.Model.EventLog;
	using PelmeviaMobileAssetWebProxyModelLog = global::Pelmevia.MobileAsset.Web.Proxy.Model.Log;
	using PelmeviaMobileAssetWebProxyModelMessage = global::Pelmevia.MobileAsset.Web.Proxy.Model.Message;
	using PelmeviaMobileAssetWebProxyModelReport = global::Pelmevia.MobileAsset.Web.Proxy.Model.Report;
	using PelmeviaMobileAssetWebProxyModelRoute = global::Pelmevia.MobileAsset.Web.Proxy.Model.Route;
	
	
#if !NET40
	
	public class SystemInfoClient : ClientExtensions, Interfaces.ISystemInfoClient, Interfaces.IClientBase
	{
		public SystemInfoClient(Interface.IPelmeviaHttpClient httpClient) : 
				base(httpClient, new Logging.PelmeviaTraceLogging(null), null) {}
		
		public SystemInfoClient(Interface.IPelmeviaHttpClient httpClient, Interface.IPelmeviaLogging log, Class.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId){}

		
		
		/// <summary>
		/// Gets all System Info
		/// </summary>
		
		
		public virtual async Tasks.Task<Class.PelmeviaResult<Generic.Dictionary<string, string>>> GetAllSystemInfoAsync()
		{
			var response = await DecodePelmeviaResult<Generic.Dictionary<string, string>>(Client.GetAsync("api/systeminfo/all"), "GetAllSystemInfoAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 81079);
			
			return response;
		}
		
		/// <summary>
		/// Gets all System Info
		/// </summary>
		
		
		public virtual async Tasks.Task<Http.HttpResponseMessage> RawGetAllSystemInfoAsync()
		{
			var response = await Client.GetAsync("api/systeminfo/all");
			
			return response;
		}
		
		/// <summary>
		/// Gets all System Info
		/// </summary>
		
		
		public virtual Class.PelmeviaResult<Generic.Dictionary<string, string>> GetAllSystemInfo()
		{
			return Microsoft.Threading.AsyncPump.Run<Class.PelmeviaResult<Generic.Dictionary<string, string>>>(() => GetAllSystemInfoAsync());
		}
		
		/// <summary>
		/// Gets User System Info
		/// </summary>
		
		
		public virtual async Tasks.Task<Class.PelmeviaResult<Generic.Dictionary<string, string>>> GetUserSystemInfoAsync()
		{
			var response = await DecodePelmeviaResult<Generic.Dictionary<string, string>>(Client.GetAsync("api/systeminfo/user"), "GetUserSystemInfoAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 81109);
			
			return response;
		}
		
		/// <summary>
		/// Gets User System Info
		/// </summary>
		
		
		public virtual async Tasks.Task<Http.HttpResponseMessage> RawGetUserSystemInfoAsync()
		{
			var response = await Client.GetAsync("api/systeminfo/user");
			
			return response;
		}
		
		/// <summary>
		/// Gets User System Info
		/// </summary>
		
		
		public virtual Class.PelmeviaResult<Generic.Dictionary<string, string>> GetUserSystemInfo()
		{
			return Microsoft.Threading.AsyncPump.Run<Class.PelmeviaResult<Generic.Dictionary<string, string>>>(() => GetUserSystemInfoAsync());
		}
		
		
		
		public virtual async Tasks.Task<Http.HttpResponseMessage> PostValidateAsync()
		{
			var response = await DecodeVoid(Client.PostAsync("api/systeminfo/PostValidateForAPI", null), "PostValidateAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 81139);
			
			return response;
		}
		
		
		
		public virtual async Tasks.Task<Http.HttpResponseMessage> RawPostValidateAsync()
		{
			var response = await Client.PostAsync("api/systeminfo/PostValidateForAPI", null);
			
			return response;
		}
		
		
		
		public virtual Http.HttpResponseMessage PostValidate()
		{
			return Microsoft.Threading.AsyncPump.Run<Http.HttpResponseMessage>(() => PostValidateAsync());
		}
		
		/// <summary>
		/// Gets ServerType
		/// </summary>
		
		
		public virtual async Tasks.Task<Class.PelmeviaResult<string>> ServerTypeAsync()
		{
			var response = await DecodePelmeviaResult<string>(Client.PostAsync("api/systeminfo/servertype", null), "ServerTypeAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 81170);
			
			return response;
		}
		
		/// <summary>
		/// Gets ServerType
		/// </summary>
		
		
		public virtual async Tasks.Task<Http.HttpResponseMessage> RawServerTypeAsync()
		{
			var response = await Client.PostAsync("api/systeminfo/servertype", null);
			
			return response;
		}
		
		/// <summary>
		/// Gets ServerType
		/// </summary>
		
		
		public virtual Class.PelmeviaResult<string> ServerType()
		{
			return Microsoft.Threading.AsyncPump.Run<Class.PelmeviaResult<string>>(() => ServerTypeAsync());
		}

		
#pragma warning disable 1998
		
	}

#endif

}

#pragma warning restore 1591
