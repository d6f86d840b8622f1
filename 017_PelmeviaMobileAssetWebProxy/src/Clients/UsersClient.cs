/*
 * Wraps the users endpoints of a web API behind typed calls built on ClientExtensions and its
 * Client. Most endpoints have up to four forms. An async method hands the unawaited request task
 * to DecodePelmeviaResult. A Raw async method returns the HttpResponseMessage as it is. A sync
 * wrapper runs the async method through AsyncPump.Run. List or model results also get a generic
 * As<TT> pair that decodes into a caller-chosen subtype. String values placed in a URL first go
 * through Client.In with their parameter name, and calls that send a UserModel may first rewrite
 * its three date fields in place.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	using Common = global::Pelmevia.Common;
	using System;
	using System.Net.Http;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Collections.Generic;

	using Pelmevia.Common.Class;
	using Class = Pelmevia.Common.Class;
	using Pelmevia.MobileAsset;
	using Pelmevia.MobileAsset.DTO;
	using Web.Proxy.Interfaces;

	/// <summary>
	/// Client, TimeZoneDifference and the date In overloads used below are inherited, since none is
	/// declared here. Every public method is virtual, and each sync wrapper calls its virtual async
	/// counterpart, so overriding an async method also changes what its sync wrapper returns.
	/// </summary>
	public class UsersClient : ClientExtensions, IUsersClient
	{
		/// <summary>
		/// Assigns each of the three date fields the result of the inherited In overload and
		/// returns the same instance, not a copy. The caller's UserModel therefore holds the new
		/// dates after any upload below that calls this. A null model skips the assignments and
		/// comes back as null.
		/// </summary>
		protected UserModel In(UserModel dto)
		{
			if (dto != null)
			{
				dto.UserLastLoginDate = In(dto.UserLastLoginDate);
				dto.UserTokenCreatedDate = In(dto.UserTokenCreatedDate);
				dto.UserTokenExpiresDate = In(dto.UserTokenExpiresDate);
			}
			return dto;
		}

		/// <summary>
		/// This overload takes no logger or time zone id. It builds a PelmeviaTraceLogging instance and
		/// leaves timezoneInfoId at its null default.
		/// </summary>
		public UsersClient(Common.Interface.IPelmeviaHttpClient httpClient) : this(httpClient, new Common.Logging.PelmeviaTraceLogging()) { }
		/// <summary>
		/// Nothing is stored in this class; all three values go to ClientExtensions, including a
		/// null timezoneInfoId when the argument is omitted.
		/// </summary>
		public UsersClient(Common.Interface.IPelmeviaHttpClient httpClient, Common.Interface.IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }
	
		
		/// <summary>
		/// The Guid array is the POST body and iMode is a plain path segment, so iMode 3 gives
		/// api/users/usersbyid/3/ids. The decoder is asked for List&lt;TT&gt; rather than the base
		/// list, which lets a caller pick a subclass of UserListModel while the HTTP request stays
		/// identical to GetSimpleAsync.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> GetSimpleAsyncAs<TT>(int iMode, Guid[] ids) where TT : UserListModel
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/users/usersbyid/{iMode}/ids", ids));
			return response;
		}

		/// <summary>
		/// AsyncPump.Run returns the finished result of GetSimpleAsyncAs, so this call does not
		/// return until the request and decoding are done.
		/// </summary>
		public virtual Class.PelmeviaResult<List<TT>> GetSimpleAs<TT>(int iMode, Guid[] ids) where TT : UserListModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetSimpleAsyncAs<TT>(iMode, ids));
		}

		/// <summary>
		/// Sends the same request as GetSimpleAsyncAs and decodes it into the base UserListModel
		/// list.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<UserListModel>>> GetSimpleAsync(int iMode, Guid[] ids)
		{
			var response = await DecodePelmeviaResult<List<UserListModel>>(Client.PostAsync($"api/users/usersbyid/{iMode}/ids", ids));
			return response;
		}
		
		/// <summary>
		/// Returns the response undecoded. Nothing here checks the status, reads the body or
		/// disposes the message, so the caller owns all three.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetSimpleAsync(int iMode, Guid[] ids)
		{
			var response = await Client.PostAsync($"api/users/usersbyid/{iMode}/ids", ids);
			return response;
		}

		/// <summary>
		/// Sync form of GetSimpleAsync; callers that need a subtype use GetSimpleAs instead.
		/// </summary>
		public virtual Class.PelmeviaResult<List<UserListModel>> GetSimple(int iMode, Guid[] ids)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetSimpleAsync(iMode, ids));
		}


		/// <summary>
		/// The GridRequestModel is sent unchanged as the POST body. The decoded list type is chosen
		/// by TT.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> GetUsersUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : UserListModel
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/users/GetUsersUsingServerSideFilter", model));
			return response;
		}

		public virtual Class.PelmeviaResult<List<TT>> GetUsersUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : UserListModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUsersUsingServerSideFilterAsyncAs<TT>(model));
		}

		/// <summary>
		/// Same POST as the generic form, decoded into UserListModel items.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<UserListModel>>> GetUsersUsingServerSideFilterAsync(GridRequestModel model)
		{
			var response = await DecodePelmeviaResult<List<UserListModel>>(Client.PostAsync($"api/users/GetUsersUsingServerSideFilter", model));
			return response;
		}
		
		/// <summary>
		/// Undecoded form of the server-side filter call; the caller must handle and dispose the
		/// response.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetUsersUsingServerSideFilterAsync(GridRequestModel model)
		{
			var response = await Client.PostAsync($"api/users/GetUsersUsingServerSideFilter", model);
			return response;
		}

		/// <summary>
		/// Blocks until GetUsersUsingServerSideFilterAsync completes and returns its result.
		/// </summary>
		public virtual Class.PelmeviaResult<List<UserListModel>> GetUsersUsingServerSideFilter(GridRequestModel model)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUsersUsingServerSideFilterAsync(model));
		}


		/// <summary>
		/// Plain GET of the users collection with no path or query parameters, decoded as a
		/// List&lt;TT&gt;.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : UserListModel
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/users"));
			return response;
		}

		public virtual Class.PelmeviaResult<List<TT>> GetAs<TT>() where TT : UserListModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetAsyncAs<TT>());
		}

		/// <summary>
		/// Same GET as GetAsyncAs, decoded into the base UserListModel list.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<UserListModel>>> GetAsync()
		{
			var response = await DecodePelmeviaResult<List<UserListModel>>(Client.GetAsync("api/users"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetAsync()
		{
			var response = await Client.GetAsync("api/users");
			return response;
		}

		/// <summary>
		/// Sync form of GetAsync, run through AsyncPump.Run.
		/// </summary>
		public virtual Class.PelmeviaResult<List<UserListModel>> Get()
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetAsync());
		}


		/// <summary>
		/// userId is passed to Client.In together with the name "userId" before it goes into the
		/// path. The other string parameters in this class use the same name-and-value call, for
		/// example sEmail, val and UserId.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<TT>> GetUserByIdAsyncAs<TT>(string userId) where TT : UserDetailsModel
		{
			var response = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/users/{Client.In("userId", userId)}"));
			return response;
		}

		public virtual Class.PelmeviaResult<TT> GetUserByIdAs<TT>(string userId) where TT : UserDetailsModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserByIdAsyncAs<TT>(userId));
		}

		/// <summary>
		/// Same single-user GET, decoded into UserDetailsModel rather than a caller-chosen subtype.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<UserDetailsModel>> GetUserByIdAsync(string userId)
		{
			var response = await DecodePelmeviaResult<UserDetailsModel>(Client.GetAsync($"api/users/{Client.In("userId", userId)}"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetUserByIdAsync(string userId)
		{
			var response = await Client.GetAsync($"api/users/{Client.In("userId", userId)}");
			return response;
		}

		public virtual Class.PelmeviaResult<UserDetailsModel> GetUserById(string userId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserByIdAsync(userId));
		}


		/// <summary>
		/// roleId is an int interpolated straight into the path without Client.In, so roleId 7
		/// gives api/users/getusersbyroleId/7.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> GetUsersByRoleIdAsyncAs<TT>(int roleId) where TT : UserDetailsModel
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/users/getusersbyroleId/{roleId}"));
			return response;
		}

		public virtual Class.PelmeviaResult<List<TT>> GetUsersByRoleIdAs<TT>(int roleId) where TT : UserDetailsModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUsersByRoleIdAsyncAs<TT>(roleId));
		}

		public virtual async Task<Class.PelmeviaResult<List<UserDetailsModel>>> GetUsersByRoleIdAsync(int roleId)
		{
			var response = await DecodePelmeviaResult<List<UserDetailsModel>>(Client.GetAsync($"api/users/getusersbyroleId/{roleId}"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetUsersByRoleIdAsync(int roleId)
		{
			var response = await Client.GetAsync($"api/users/getusersbyroleId/{roleId}");
			return response;
		}

		public virtual Class.PelmeviaResult<List<UserDetailsModel>> GetUsersByRoleId(int roleId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUsersByRoleIdAsync(roleId));
		}


		/// <summary>
		/// The email goes into the path through Client.In. The bool is interpolated into the query
		/// with its default text, so true yields ?bIncludeDeleted=True. The result is a list, not a
		/// single user.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> GetUserByEmailAsyncAs<TT>(string sEmail, bool bIncludeDeleted) where TT : UserDetailsModel
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/users/getbyemail/{Client.In("sEmail", sEmail)}?bIncludeDeleted={bIncludeDeleted}"));
			return response;
		}

		public virtual Class.PelmeviaResult<List<TT>> GetUserByEmailAs<TT>(string sEmail, bool bIncludeDeleted) where TT : UserDetailsModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserByEmailAsyncAs<TT>(sEmail, bIncludeDeleted));
		}

		public virtual async Task<Class.PelmeviaResult<List<UserDetailsModel>>> GetUserByEmailAsync(string sEmail, bool bIncludeDeleted)
		{
			var response = await DecodePelmeviaResult<List<UserDetailsModel>>(Client.GetAsync($"api/users/getbyemail/{Client.In("sEmail", sEmail)}?bIncludeDeleted={bIncludeDeleted}"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetUserByEmailAsync(string sEmail, bool bIncludeDeleted)
		{
			var response = await Client.GetAsync($"api/users/getbyemail/{Client.In("sEmail", sEmail)}?bIncludeDeleted={bIncludeDeleted}");
			return response;
		}

		public virtual Class.PelmeviaResult<List<UserDetailsModel>> GetUserByEmail(string sEmail, bool bIncludeDeleted)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserByEmailAsync(sEmail, bIncludeDeleted));
		}


		/// <summary>
		/// Dates are rewritten through In only when TimeZoneInfoId.IsNull(TimeZoneDifference)
		/// returns false. Because In edits the object in place, the caller's UserModel keeps
		/// whatever values In assigned. A null user skips that step and is posted as null.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<string>> PostAsync(UserModel user)
		{
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				user = In(user);
			}
			var response = await DecodePelmeviaResult<string>(Client.PostAsync($"api/users", user));
			return response;
		}
		
		/// <summary>
		/// Runs the same conditional date step as PostAsync, so the raw and decoded posts send the
		/// same dates.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPostAsync(UserModel user)
		{
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				user = In(user);
			}
			var response = await Client.PostAsync($"api/users", user);
			return response;
		}

		public virtual Class.PelmeviaResult<string> Post(UserModel user)
		{
			return Microsoft.Threading.AsyncPump.Run(() => PostAsync(user));
		}


		/// <summary>
		/// Three delete calls share DELETE api/users and differ only by query names. This one uses
		/// sUserId, the array overload uses repeated ids keys, and CleanupObsoleteInvitations uses
		/// sEmail plus validGuid.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<string>> DeleteAsync(string sUserId)
		{
			var response = await DecodePelmeviaResult<string>(Client.DeleteAsync($"api/users?sUserId={Client.In("sUserId", sUserId)}"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawDeleteAsync(string sUserId)
		{
			var response = await Client.DeleteAsync($"api/users?sUserId={Client.In("sUserId", sUserId)}");
			return response;
		}

		/// <summary>
		/// Sync form of the single-id delete, returning the decoded string result.
		/// </summary>
		public virtual Class.PelmeviaResult<string> Delete(string sUserId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => DeleteAsync(sUserId));
		}


		/// <summary>
		/// Each id becomes ids=&lt;Client.In("id", id)&gt; and the pairs are joined with &amp;, so
		/// {"a","b"} gives api/users?ids=…&amp;ids=…. Note that Client.In receives the name "id"
		/// while the query key is "ids". An empty array leaves api/users? with no parameters, and a
		/// null array makes Select throw ArgumentNullException before any request is sent.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(string[] ids) where TT : WtResult
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync($"api/users?{string.Join("&", ids.Select((string id) => $"ids={Client.In("id", id)}").ToArray())}"));
			return response;
		}

		public virtual Class.PelmeviaResult<List<TT>> DeleteAs<TT>(string[] ids) where TT : WtResult
		{
			return Microsoft.Threading.AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
		}

		/// <summary>
		/// Builds the same repeated-ids URL as DeleteAsyncAs and decodes the reply as one WtResult
		/// per list entry.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<WtResult>>> DeleteAsync(string[] ids)
		{
			var response = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync($"api/users?{string.Join("&", ids.Select((string id) => $"ids={Client.In("id", id)}").ToArray())}"));
			return response;
		}
		
		/// <summary>
		/// Undecoded form of the array delete; the same null and empty array cases apply.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawDeleteAsync(string[] ids)
		{
			var response = await Client.DeleteAsync($"api/users?{string.Join("&", ids.Select((string id) => $"ids={Client.In("id", id)}").ToArray())}");
			return response;
		}

		public virtual Class.PelmeviaResult<List<WtResult>> Delete(string[] ids)
		{
			return Microsoft.Threading.AsyncPump.Run(() => DeleteAsync(ids));
		}


		/// <summary>
		/// Both values pass through Client.In before being joined into the query as
		/// sEmail=…&amp;validGuid=…. The decoded result is a list of strings.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<string>>> CleanupObsoleteInvitationsAsync(string sEmail, string validGuid)
		{
			var response = await DecodePelmeviaResult<List<string>>(Client.DeleteAsync($"api/users?sEmail={Client.In("sEmail", sEmail)}&validGuid={Client.In("validGuid", validGuid)}"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawCleanupObsoleteInvitationsAsync(string sEmail, string validGuid)
		{
			var response = await Client.DeleteAsync($"api/users?sEmail={Client.In("sEmail", sEmail)}&validGuid={Client.In("validGuid", validGuid)}");
			return response;
		}

		/// <summary>
		/// Sync form of CleanupObsoleteInvitationsAsync.
		/// </summary>
		public virtual Class.PelmeviaResult<List<string>> CleanupObsoleteInvitations(string sEmail, string validGuid)
		{
			return Microsoft.Threading.AsyncPump.Run(() => CleanupObsoleteInvitationsAsync(sEmail, validGuid));
		}


		/// <summary>
		/// Sends with PUT to api/users/register rather than api/users, after the same conditional
		/// date step as PostAsync.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<string>> PutAsync(UserModel user)
		{
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				user = In(user);
			}
			var response = await DecodePelmeviaResult<string>(Client.PutAsync($"api/users/register", user));
			return response;
		}
		
		/// <summary>
		/// Undecoded PUT; the user's dates are rewritten under the same condition before sending.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPutAsync(UserModel user)
		{
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				user = In(user);
			}
			var response = await Client.PutAsync($"api/users/register", user);
			return response;
		}

		public virtual Class.PelmeviaResult<string> Put(UserModel user)
		{
			return Microsoft.Threading.AsyncPump.Run(() => PutAsync(user));
		}


		/// <summary>
		/// Posts to api/users/edit. Like PostAsync and PutAsync, the date step runs before sending
		/// and leaves its changes on the caller's object.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<string>> EditUserAsync(UserModel user)
		{
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				user = In(user);
			}
			var response = await DecodePelmeviaResult<string>(Client.PostAsync($"api/users/edit", user));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawEditUserAsync(UserModel user)
		{
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				user = In(user);
			}
			var response = await Client.PostAsync($"api/users/edit", user);
			return response;
		}

		/// <summary>
		/// Sync form of EditUserAsync.
		/// </summary>
		public virtual Class.PelmeviaResult<string> EditUser(UserModel user)
		{
			return Microsoft.Threading.AsyncPump.Run(() => EditUserAsync(user));
		}


		/// <summary>
		/// Posts with a null body, so only the path carries the user id.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<string>> EnableUserStatusAsync(string userId)
		{
			var response = await DecodePelmeviaResult<string>(Client.PostAsync($"api/users/enable/{Client.In("userId", userId)}", null));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawEnableUserStatusAsync(string userId)
		{
			var response = await Client.PostAsync($"api/users/enable/{Client.In("userId", userId)}", null);
			return response;
		}

		public virtual Class.PelmeviaResult<string> EnableUserStatus(string userId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => EnableUserStatusAsync(userId));
		}


		/// <summary>
		/// Mirrors EnableUserStatusAsync with the disable path and a null body.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<string>> DisableUserStatusAsync(string userId)
		{
			var response = await DecodePelmeviaResult<string>(Client.PostAsync($"api/users/disable/{Client.In("userId", userId)}", null));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawDisableUserStatusAsync(string userId)
		{
			var response = await Client.PostAsync($"api/users/disable/{Client.In("userId", userId)}", null);
			return response;
		}

		public virtual Class.PelmeviaResult<string> DisableUserStatus(string userId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => DisableUserStatusAsync(userId));
		}


		/// <summary>
		/// The reply is decoded as a string-to-int map. No parameters are sent.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<Dictionary<string, int>>> GetLicenseInfoAsync()
		{
			var response = await DecodePelmeviaResult<Dictionary<string, int>>(Client.GetAsync($"api/users/info"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetLicenseInfoAsync()
		{
			var response = await Client.GetAsync($"api/users/info");
			return response;
		}

		public virtual Class.PelmeviaResult<Dictionary<string, int>> GetLicenseInfo()
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetLicenseInfoAsync());
		}


		/// <summary>
		/// The request carries no user id; the decoded result is a single string.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<string>> GetCurrentUserIdAsync()
		{
			var response = await DecodePelmeviaResult<string>(Client.GetAsync($"api/users/current"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetCurrentUserIdAsync()
		{
			var response = await Client.GetAsync($"api/users/current");
			return response;
		}

		public virtual Class.PelmeviaResult<string> GetCurrentUserId()
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetCurrentUserIdAsync());
		}


		/// <summary>
		/// This parameterless overload requests api/users/titles. The overload below adds a value
		/// path segment passed through Client.In.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<string>>> GetUserTitlesAsync()
		{
			var response = await DecodePelmeviaResult<List<string>>(Client.GetAsync($"api/users/titles"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetUserTitlesAsync()
		{
			var response = await Client.GetAsync($"api/users/titles");
			return response;
		}

		public virtual Class.PelmeviaResult<List<string>> GetUserTitles()
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserTitlesAsync());
		}


		/// <summary>
		/// With value "x" the path is api/users/titles/ plus Client.In("value", "x"). The result is
		/// decoded as a list of strings.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<string>>> GetUserTitlesAsync(string value)
		{
			var response = await DecodePelmeviaResult<List<string>>(Client.GetAsync($"api/users/titles/{Client.In("value", value)}"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetUserTitlesAsync(string value)
		{
			var response = await Client.GetAsync($"api/users/titles/{Client.In("value", value)}");
			return response;
		}

		public virtual Class.PelmeviaResult<List<string>> GetUserTitles(string value)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserTitlesAsync(value));
		}


		/// <summary>
		/// GET of api/users/search with no term, decoded into a caller-chosen subtype of
		/// UserSearchModel.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> GetUserSearchAsyncAs<TT>() where TT : UserSearchModel
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/users/search"));
			return response;
		}

		public virtual Class.PelmeviaResult<List<TT>> GetUserSearchAs<TT>() where TT : UserSearchModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserSearchAsyncAs<TT>());
		}

		public virtual async Task<Class.PelmeviaResult<List<UserSearchModel>>> GetUserSearchAsync()
		{
			var response = await DecodePelmeviaResult<List<UserSearchModel>>(Client.GetAsync($"api/users/search"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetUserSearchAsync()
		{
			var response = await Client.GetAsync($"api/users/search");
			return response;
		}

		public virtual Class.PelmeviaResult<List<UserSearchModel>> GetUserSearch()
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserSearchAsync());
		}


		/// <summary>
		/// Same endpoint with the search term appended as a path segment through Client.In under
		/// the name "val".
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> GetUserSearchAsyncAs<TT>(string val) where TT : UserSearchModel
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/users/search/{Client.In("val", val)}"));
			return response;
		}

		public virtual Class.PelmeviaResult<List<TT>> GetUserSearchAs<TT>(string val) where TT : UserSearchModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserSearchAsyncAs<TT>(val));
		}

		/// <summary>
		/// Non-generic form of the term search, decoded into UserSearchModel items.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<UserSearchModel>>> GetUserSearchAsync(string val)
		{
			var response = await DecodePelmeviaResult<List<UserSearchModel>>(Client.GetAsync($"api/users/search/{Client.In("val", val)}"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetUserSearchAsync(string val)
		{
			var response = await Client.GetAsync($"api/users/search/{Client.In("val", val)}");
			return response;
		}

		public virtual Class.PelmeviaResult<List<UserSearchModel>> GetUserSearch(string val)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserSearchAsync(val));
		}


		/// <summary>
		/// The advanced search model is the POST body. Results are UserDetailsModel or a subtype,
		/// not UserSearchModel like the simple search.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> GetUserAdvancedSearchAsyncAs<TT>(UserAdvancedSearchModel advancedSearchModel) where TT : UserDetailsModel
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/users/advancedSearch", advancedSearchModel));
			return response;
		}

		public virtual Class.PelmeviaResult<List<TT>> GetUserAdvancedSearchAs<TT>(UserAdvancedSearchModel advancedSearchModel) where TT : UserDetailsModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserAdvancedSearchAsyncAs<TT>(advancedSearchModel));
		}

		public virtual async Task<Class.PelmeviaResult<List<UserDetailsModel>>> GetUserAdvancedSearchAsync(UserAdvancedSearchModel advancedSearchModel)
		{
			var response = await DecodePelmeviaResult<List<UserDetailsModel>>(Client.PostAsync($"api/users/advancedSearch", advancedSearchModel));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetUserAdvancedSearchAsync(UserAdvancedSearchModel advancedSearchModel)
		{
			var response = await Client.PostAsync($"api/users/advancedSearch", advancedSearchModel);
			return response;
		}

		public virtual Class.PelmeviaResult<List<UserDetailsModel>> GetUserAdvancedSearch(UserAdvancedSearchModel advancedSearchModel)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserAdvancedSearchAsync(advancedSearchModel));
		}


		/// <summary>
		/// Decodes the reply as a bool wrapped in PelmeviaResult.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<bool>> GetIsUserActiveAsync(string userId)
		{
			var response = await DecodePelmeviaResult<bool>(Client.GetAsync($"api/users/isactive/{Client.In("userId", userId)}"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetIsUserActiveAsync(string userId)
		{
			var response = await Client.GetAsync($"api/users/isactive/{Client.In("userId", userId)}");
			return response;
		}

		public virtual Class.PelmeviaResult<bool> GetIsUserActive(string userId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetIsUserActiveAsync(userId));
		}


		/// <summary>
		/// The parameter here is UserId with a capital U, and that exact name is what Client.In
		/// receives.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<TT>> GetUserPrivilegesAsyncAs<TT>(string UserId) where TT : UserPrivilegeModel
		{
			var response = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/users/privilege/{Client.In("UserId", UserId)}"));
			return response;
		}

		public virtual Class.PelmeviaResult<TT> GetUserPrivilegesAs<TT>(string UserId) where TT : UserPrivilegeModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserPrivilegesAsyncAs<TT>(UserId));
		}

		/// <summary>
		/// Same privilege GET, decoded into the base UserPrivilegeModel.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<UserPrivilegeModel>> GetUserPrivilegesAsync(string UserId)
		{
			var response = await DecodePelmeviaResult<UserPrivilegeModel>(Client.GetAsync($"api/users/privilege/{Client.In("UserId", UserId)}"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetUserPrivilegesAsync(string UserId)
		{
			var response = await Client.GetAsync($"api/users/privilege/{Client.In("UserId", UserId)}");
			return response;
		}

		public virtual Class.PelmeviaResult<UserPrivilegeModel> GetUserPrivileges(string UserId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserPrivilegesAsync(UserId));
		}


		/// <summary>
		/// Parameterless GET of api/users/ApiUsers, decoded into a list of TT.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> GetApiUsersAsyncAs<TT>() where TT : UserDetailsModel
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/users/ApiUsers"));
			return response;
		}

		public virtual Class.PelmeviaResult<List<TT>> GetApiUsersAs<TT>() where TT : UserDetailsModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetApiUsersAsyncAs<TT>());
		}

		public virtual async Task<Class.PelmeviaResult<List<UserDetailsModel>>> GetApiUsersAsync()
		{
			var response = await DecodePelmeviaResult<List<UserDetailsModel>>(Client.GetAsync($"api/users/ApiUsers"));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawGetApiUsersAsync()
		{
			var response = await Client.GetAsync($"api/users/ApiUsers");
			return response;
		}

		public virtual Class.PelmeviaResult<List<UserDetailsModel>> GetApiUsers()
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetApiUsersAsync());
		}


		/// <summary>
		/// The request model is POSTed as is. The returned UserModel items are not passed through
		/// In; only outgoing models are.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<TT>>> ApiUserWithFormPrivilegesAsyncAs<TT>(UserAccessToFixedAssetRequestModel requestModel) where TT : UserModel
		{
			var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/users/ApiUserWithFormPrivileges", requestModel));
			return response;
		}

		public virtual Class.PelmeviaResult<List<TT>> ApiUserWithFormPrivilegesAs<TT>(UserAccessToFixedAssetRequestModel requestModel) where TT : UserModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => ApiUserWithFormPrivilegesAsyncAs<TT>(requestModel));
		}

		/// <summary>
		/// Non-generic form that decodes into plain UserModel items.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<List<UserModel>>> ApiUserWithFormPrivilegesAsync(UserAccessToFixedAssetRequestModel requestModel)
		{
			var response = await DecodePelmeviaResult<List<UserModel>>(Client.PostAsync($"api/users/ApiUserWithFormPrivileges", requestModel));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawApiUserWithFormPrivilegesAsync(UserAccessToFixedAssetRequestModel requestModel)
		{
			var response = await Client.PostAsync($"api/users/ApiUserWithFormPrivileges", requestModel);
			return response;
		}

		public virtual Class.PelmeviaResult<List<UserModel>> ApiUserWithFormPrivileges(UserAccessToFixedAssetRequestModel requestModel)
		{
			return Microsoft.Threading.AsyncPump.Run(() => ApiUserWithFormPrivilegesAsync(requestModel));
		}


		/// <summary>
		/// The whole list is the POST body. An empty list is still sent as a request.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<string>> CleaningNotificationsAsync(List<UserNotificationCleaningModel> blackList)
		{
			var response = await DecodePelmeviaResult<string>(Client.PostAsync($"api/users/CleaningUsersEmailFromNotifications", blackList));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawCleaningNotificationsAsync(List<UserNotificationCleaningModel> blackList)
		{
			var response = await Client.PostAsync($"api/users/CleaningUsersEmailFromNotifications", blackList);
			return response;
		}

		public virtual Class.PelmeviaResult<string> CleaningNotifications(List<UserNotificationCleaningModel> blackList)
		{
			return Microsoft.Threading.AsyncPump.Run(() => CleaningNotificationsAsync(blackList));
		}


		/// <summary>
		/// The route ends in CanUserGenerateTokenAsync literally. The model is POSTed and the reply
		/// is decoded as a bool.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<bool>> CanUserGenerateTokenAsync(CanUserGenerateTokenModel model)
		{
			var response = await DecodePelmeviaResult<bool>(Client.PostAsync($"api/users/CanUserGenerateTokenAsync", model));
			return response;
		}
		
		public virtual async Task<HttpResponseMessage> RawCanUserGenerateTokenAsync(CanUserGenerateTokenModel model)
		{
			var response = await Client.PostAsync($"api/users/CanUserGenerateTokenAsync", model);
			return response;
		}

		public virtual Class.PelmeviaResult<bool> CanUserGenerateToken(CanUserGenerateTokenModel model)
		{
			return Microsoft.Threading.AsyncPump.Run(() => CanUserGenerateTokenAsync(model));
		}


		/// <summary>
		/// Parameterless GET of api/users/punch-status, decoded into TT, which must derive from
		/// EmployeePunchStatus.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<TT>> GetUserPunchStatusAsyncAs<TT>() where TT : EmployeePunchStatus
		{
			var response = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/users/punch-status"));
			return response;
		}

		public virtual Class.PelmeviaResult<TT> GetUserPunchStatusAs<TT>() where TT : EmployeePunchStatus
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserPunchStatusAsyncAs<TT>());
		}

		/// <summary>
		/// Same GET, decoded into the base EmployeePunchStatus.
		/// </summary>
		public virtual async Task<Class.PelmeviaResult<EmployeePunchStatus>> GetUserPunchStatusAsync()
		{
			var response = await DecodePelmeviaResult<EmployeePunchStatus>(Client.GetAsync($"api/users/punch-status"));
			return response;
		}
		
		/// <summary>
		/// Undecoded punch-status response; the caller must dispose it.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetUserPunchStatusAsync()
		{
			var response = await Client.GetAsync($"api/users/punch-status");
			return response;
		}

		/// <summary>
		/// Sync form of GetUserPunchStatusAsync, returning only after the request and decoding
		/// complete.
		/// </summary>
		public virtual Class.PelmeviaResult<EmployeePunchStatus> GetUserPunchStatus()
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetUserPunchStatusAsync());
		}
	}
}
