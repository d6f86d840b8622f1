using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Security.Cryptography;

using PelmeviaDtoCommon = Pelmevia.Common.Class;
using PelmeviaDtoInterface = Pelmevia.Common.Interface;

using System.Collections.Generic;
using Pelmevia.Common.Class;



#region Model 72417

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// EF Proxy for table: pushClockUser
    /// </summary>
    public class PushClockUserClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IPushClockUserClient, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase
    {

        #region Convert to time zone of api location 

        /// <summary>
        /// Converts both audit dates of one model through the base In overloads. The model is
        /// changed in place and the same instance is returned. A null model passes through as null.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.WT.PushClockUserModel In(Pelmevia.MobileAsset.DTO.WT.PushClockUserModel dto)
        {
            if (dto != null)
            {
                // Both dates go through the same conversion so a model never mixes a converted
                // date with an unconverted one.
                dto.CreateUtcDt = In(dto.CreateUtcDt);
                dto.UpdateUtcDt = In(dto.UpdateUtcDt);
            }

            return dto;
        }

        /// <summary>
        /// List form of In. A null list returns null, an empty list comes back as it was, and
        /// In(dto) skips null items.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel> In(List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel> list)
        {
            if (list != null)
            {
                // In(dto) changes each model in place, so after this call the caller's own models
                // carry the converted dates. The list that ConvertAll builds is not the one
                // returned.
                list.ConvertAll(
                    (iItem) =>
                    {
                        return In(iItem);
                    }
                    );
            }

            // This is the same list instance the caller passed in, not a copy.
            return list;
        }

        #endregion
    
        /// <summary>
        /// Initializes a new instance of the <see cref="PushClockUserClient"/> class.
        /// </summary>
        public PushClockUserClient(PelmeviaDtoInterface.IPelmeviaHttpClient httpClient) : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(null), null)
        {
        }

        /// <summary>
        /// timezoneInfoId is optional. The one-argument constructor passes null for it and a trace
        /// logger for the log.
        /// </summary>
        public PushClockUserClient(PelmeviaDtoInterface.IPelmeviaHttpClient httpClient, PelmeviaDtoInterface.IPelmeviaLogging log, PelmeviaDtoCommon.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }
    

        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <typeparam name="TT">Type of the target model...may or may not be the same as the controller's type</typeparam> 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllUsersAllClocksAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.PushClockUserModel
        {
            // The GetAsync task starts here and is handed to DecodePelmeviaResult along with this
            // method's name. TT changes only the type the body is decoded into; the endpoint is
            // the same one the non-generic form calls.
            PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<TT>> result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(
            Client.GetAsync("api/pushclockuser/GetAllUsersAllClocks"), "GetAllUsersAllClocksAsyncAs");
            return result;
        }
        /// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <typeparam name="TT">Type of the target model...may or may not be the same as the controller's type</typeparam> 
        public virtual PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<TT>> GetAllUsersAllClocksAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.PushClockUserModel
        {
            // Blocks the calling thread until the async form finishes, then returns its result.
            return Microsoft.Threading.AsyncPump.Run(() => GetAllUsersAllClocksAsyncAs<TT>());
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Returns all users from all clocks.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>>> GetAllUsersAllClocksAsync()
        {
            // The body is decoded as a list of the base model. Use the As form to get a derived
            // type.
            PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>> result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>>(
            Client.GetAsync("api/pushclockuser/GetAllUsersAllClocks"), "GetAllUsersAllClocksAsync");
            return result;
        }

        /// <summary>
        /// Access to raw, unparsed HttpResponseMessage. 
        /// </summary>
        /// <returns>HttpResponseMessage with requested data.</returns>
        /// <remarks>
        /// Returns all users from all clocks.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetAllUsersAllClocksAsync()
        {
            // The response is returned whatever its status code. The caller owns it and should
            // dispose it.
            HttpResponseMessage result = await Client.GetAsync("api/pushclockuser/GetAllUsersAllClocks");
            return result;
        }

		/// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Returns all users from all clocks.
        /// </remarks>
        /// 
        public virtual PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>> GetAllUsersAllClocks()
        {
            // Blocks the calling thread until GetAllUsersAllClocksAsync finishes.
            return Microsoft.Threading.AsyncPump.Run(() => GetAllUsersAllClocksAsync());
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <typeparam name="TT">Type of the target model...may or may not be the same as the controller's type</typeparam> 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllUsersOneClockAsyncAs<TT>(string SN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockUserModel
        {
            // The value goes through Client.In with its parameter name. The name in the query
            // string has to match the name the service binds.
            PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<TT>> result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(
            Client.GetAsync("api/pushclockuser/GetAllUsersOneClock?SN=" + Client.In("SN",SN)), "GetAllUsersOneClockAsyncAs");
            return result;
        }
        /// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <typeparam name="TT">Type of the target model...may or may not be the same as the controller's type</typeparam> 
        public virtual PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<TT>> GetAllUsersOneClockAs<TT>(string SN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockUserModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAllUsersOneClockAsyncAs<TT>(SN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Returns all users on one clock.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>>> GetAllUsersOneClockAsync(string SN)
        {
            // Same query as the generic form; only the decoded element type differs.
            PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>> result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>>(
            Client.GetAsync("api/pushclockuser/GetAllUsersOneClock?SN=" + Client.In("SN",SN)), "GetAllUsersOneClockAsync");
            return result;
        }

        /// <summary>
        /// Access to raw, unparsed HttpResponseMessage. 
        /// </summary>
        /// <returns>HttpResponseMessage with requested data.</returns>
        /// <remarks>
        /// Returns all users on one clock.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetAllUsersOneClockAsync(string SN)
        {
            // No decoding or status check. The caller owns and disposes the response.
            HttpResponseMessage result = await Client.GetAsync("api/pushclockuser/GetAllUsersOneClock?SN=" + Client.In("SN",SN));
            return result;
        }

		/// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Returns all users on one clock.
        /// </remarks>
        /// 
        public virtual PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>> GetAllUsersOneClock(string SN)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAllUsersOneClockAsync(SN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <typeparam name="TT">Type of the target model...may or may not be the same as the controller's type</typeparam> 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<TT>>> GetOneUserAllClocksAsyncAs<TT>(string PIN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockUserModel
        {
            // Keys on PIN alone, so the list can hold one entry for each clock the user is on.
            PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<TT>> result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(
            Client.GetAsync("api/pushclockuser/GetOneUserAllClocks?PIN=" + Client.In("PIN",PIN)), "GetOneUserAllClocksAsyncAs");
            return result;
        }
        /// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <typeparam name="TT">Type of the target model...may or may not be the same as the controller's type</typeparam> 
        public virtual PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<TT>> GetOneUserAllClocksAs<TT>(string PIN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockUserModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetOneUserAllClocksAsyncAs<TT>(PIN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Returns all clocks a user is on.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>>> GetOneUserAllClocksAsync(string PIN)
        {
            // The PIN goes through Client.In the same way SN does in the per-clock calls.
            PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>> result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>>(
            Client.GetAsync("api/pushclockuser/GetOneUserAllClocks?PIN=" + Client.In("PIN",PIN)), "GetOneUserAllClocksAsync");
            return result;
        }

        /// <summary>
        /// Access to raw, unparsed HttpResponseMessage. 
        /// </summary>
        /// <returns>HttpResponseMessage with requested data.</returns>
        /// <remarks>
        /// Returns all clocks a user is on.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetOneUserAllClocksAsync(string PIN)
        {
            // Raw response for the PIN query. The caller owns and disposes it.
            HttpResponseMessage result = await Client.GetAsync("api/pushclockuser/GetOneUserAllClocks?PIN=" + Client.In("PIN",PIN));
            return result;
        }

		/// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Returns all clocks a user is on.
        /// </remarks>
        /// 
        public virtual PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>> GetOneUserAllClocks(string PIN)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetOneUserAllClocksAsync(PIN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <typeparam name="TT">Type of the target model...may or may not be the same as the controller's type</typeparam> 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<TT>> GetOneUserOneClockAsyncAs<TT>(string SN, string PIN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockUserModel
        {
            // Both keys go into the query string, SN first and then PIN, each through Client.In.
            // The body is decoded as a single TT, not a list.
            PelmeviaDtoCommon.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(
            Client.GetAsync("api/pushclockuser/GetOneUserOneClock?SN=" + Client.In("SN",SN) + "&PIN=" + Client.In("PIN",PIN)), "GetOneUserOneClockAsyncAs");
            return result;
        }
        /// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <typeparam name="TT">Type of the target model...may or may not be the same as the controller's type</typeparam> 
        public virtual PelmeviaDtoCommon.PelmeviaResult<TT> GetOneUserOneClockAs<TT>(string SN, string PIN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockUserModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetOneUserOneClockAsyncAs<TT>(SN, PIN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Returns one user on one clock.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>> GetOneUserOneClockAsync(string SN, string PIN)
        {
            // Unlike the list endpoints, this one decodes one model rather than a list.
            PelmeviaDtoCommon.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel>(
            Client.GetAsync("api/pushclockuser/GetOneUserOneClock?SN=" + Client.In("SN",SN) + "&PIN=" + Client.In("PIN",PIN)), "GetOneUserOneClockAsync");
            return result;
        }

        /// <summary>
        /// Access to raw, unparsed HttpResponseMessage. 
        /// </summary>
        /// <returns>HttpResponseMessage with requested data.</returns>
        /// <remarks>
        /// Returns one user on one clock.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetOneUserOneClockAsync(string SN, string PIN)
        {
            // Raw response for the two-key query. The caller owns and disposes it.
            HttpResponseMessage result = await Client.GetAsync("api/pushclockuser/GetOneUserOneClock?SN=" + Client.In("SN",SN) + "&PIN=" + Client.In("PIN",PIN));
            return result;
        }

		/// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Returns one user on one clock.
        /// </remarks>
        /// 
        public virtual PelmeviaDtoCommon.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel> GetOneUserOneClock(string SN, string PIN)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetOneUserOneClockAsync(SN, PIN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <typeparam name="TT">Type of the target model...may or may not be the same as the controller's type</typeparam> 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<TT>> GetOneUserExtendedInfoOneClockAsyncAs<TT>(string SN, string PIN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockUserExtendedInfoModel
        {
            // TT is bound to PushClockUserExtendedInfoModel, not PushClockUserModel, because this
            // endpoint's body is decoded as the extended model.
            PelmeviaDtoCommon.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(
            Client.GetAsync("api/pushclockuser/GetOneUserExtendedInfoOneClock?SN=" + Client.In("SN",SN) + "&PIN=" + Client.In("PIN",PIN)), "GetOneUserExtendedInfoOneClockAsyncAs");
            return result;
        }
        /// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <typeparam name="TT">Type of the target model...may or may not be the same as the controller's type</typeparam> 
        public virtual PelmeviaDtoCommon.PelmeviaResult<TT> GetOneUserExtendedInfoOneClockAs<TT>(string SN, string PIN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockUserExtendedInfoModel
        {
            // Blocks the calling thread until the generic extended-info call finishes.
            return Microsoft.Threading.AsyncPump.Run(() => GetOneUserExtendedInfoOneClockAsyncAs<TT>(SN, PIN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Returns one user on one clock with extended info.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockUserExtendedInfoModel>> GetOneUserExtendedInfoOneClockAsync(string SN, string PIN)
        {
            // The query matches GetOneUserOneClock; only the path and the decoded type differ.
            PelmeviaDtoCommon.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockUserExtendedInfoModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockUserExtendedInfoModel>(
            Client.GetAsync("api/pushclockuser/GetOneUserExtendedInfoOneClock?SN=" + Client.In("SN",SN) + "&PIN=" + Client.In("PIN",PIN)), "GetOneUserExtendedInfoOneClockAsync");
            return result;
        }

        /// <summary>
        /// Access to raw, unparsed HttpResponseMessage. 
        /// </summary>
        /// <returns>HttpResponseMessage with requested data.</returns>
        /// <remarks>
        /// Returns one user on one clock with extended info.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetOneUserExtendedInfoOneClockAsync(string SN, string PIN)
        {
            // Raw response for the extended-info query. The caller owns and disposes it.
            HttpResponseMessage result = await Client.GetAsync("api/pushclockuser/GetOneUserExtendedInfoOneClock?SN=" + Client.In("SN",SN) + "&PIN=" + Client.In("PIN",PIN));
            return result;
        }

		/// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Returns one user on one clock with extended info.
        /// </remarks>
        /// 
        public virtual PelmeviaDtoCommon.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockUserExtendedInfoModel> GetOneUserExtendedInfoOneClock(string SN, string PIN)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetOneUserExtendedInfoOneClockAsync(SN, PIN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Remove a user from one clock.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<string>> RemoveOneUserOneClockAsync(string SN, string PIN)
        {
            // Removal is a DELETE with both keys in the query string and no body. The decoded
            // result is a string.
            PelmeviaDtoCommon.PelmeviaResult<string> result = await DecodePelmeviaResult<string>(
            Client.DeleteAsync("api/pushclockuser/RemoveOneUserOneClock?SN=" + Client.In("SN",SN) + "&PIN=" + Client.In("PIN",PIN)), "RemoveOneUserOneClockAsync");
            return result;
        }

        /// <summary>
        /// Access to raw, unparsed HttpResponseMessage. 
        /// </summary>
        /// <returns>HttpResponseMessage with requested data.</returns>
        /// <remarks>
        /// Remove a user from one clock.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawRemoveOneUserOneClockAsync(string SN, string PIN)
        {
            // The DELETE is sent and its response returned whatever the status. The caller owns
            // and disposes it.
            HttpResponseMessage result = await Client.DeleteAsync("api/pushclockuser/RemoveOneUserOneClock?SN=" + Client.In("SN",SN) + "&PIN=" + Client.In("PIN",PIN));
            return result;
        }

		/// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Remove a user from one clock.
        /// </remarks>
        /// 
        public virtual PelmeviaDtoCommon.PelmeviaResult<string> RemoveOneUserOneClock(string SN, string PIN)
        {
            // Blocks the calling thread until the single-user removal finishes.
            return Microsoft.Threading.AsyncPump.Run(() => RemoveOneUserOneClockAsync(SN, PIN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Remove all users from a single clock.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<string>> RemoveAllUsersOneClockAsync(string SN)
        {
            // One DELETE keyed only on SN covers every user on that clock.
            PelmeviaDtoCommon.PelmeviaResult<string> result = await DecodePelmeviaResult<string>(
            Client.DeleteAsync("api/pushclockuser/RemoveAllUsersOneClock?SN=" + Client.In("SN",SN)), "RemoveAllUsersOneClockAsync");
            return result;
        }

        /// <summary>
        /// Access to raw, unparsed HttpResponseMessage. 
        /// </summary>
        /// <returns>HttpResponseMessage with requested data.</returns>
        /// <remarks>
        /// Remove all users from a single clock.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawRemoveAllUsersOneClockAsync(string SN)
        {
            // Raw response for the clock-wide removal. The caller owns and disposes it.
            HttpResponseMessage result = await Client.DeleteAsync("api/pushclockuser/RemoveAllUsersOneClock?SN=" + Client.In("SN",SN));
            return result;
        }

		/// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Remove all users from a single clock.
        /// </remarks>
        /// 
        public virtual PelmeviaDtoCommon.PelmeviaResult<string> RemoveAllUsersOneClock(string SN)
        {
            return Microsoft.Threading.AsyncPump.Run(() => RemoveAllUsersOneClockAsync(SN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Synchronize the user-fingerprint data stored on the related clock.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<int>> RequestUserListOneClockAsync(string SN)
        {
            // This request goes out as a GET even though it asks the clock for its user list. The
            // result is decoded as an int.
            PelmeviaDtoCommon.PelmeviaResult<int> result = await DecodePelmeviaResult<int>(
            Client.GetAsync("api/pushclockuser/RequestUserListOneClock?SN=" + Client.In("SN",SN)), "RequestUserListOneClockAsync");
            return result;
        }

        /// <summary>
        /// Access to raw, unparsed HttpResponseMessage. 
        /// </summary>
        /// <returns>HttpResponseMessage with requested data.</returns>
        /// <remarks>
        /// Synchronize the user-fingerprint data stored on the related clock.
        /// </remarks>
        /// 
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawRequestUserListOneClockAsync(string SN)
        {
            // Raw response for the resend request. The caller owns and disposes it.
            HttpResponseMessage result = await Client.GetAsync("api/pushclockuser/RequestUserListOneClock?SN=" + Client.In("SN",SN));
            return result;
        }

		/// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Synchronize the user-fingerprint data stored on the related clock.
        /// </remarks>
        /// 
        public virtual PelmeviaDtoCommon.PelmeviaResult<int> RequestUserListOneClock(string SN)
        {
            // Blocks the calling thread until the resend request finishes.
            return Microsoft.Threading.AsyncPump.Run(() => RequestUserListOneClockAsync(SN));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Remove users on one or more clocks.
        /// </remarks>
        /// 
        /// <param>PushClockUsers</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<int>>> RemoveUsersAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel> PushClockUsers)
        {
            // Dates are converted only when the base reports a time-zone difference. Otherwise the
            // models are posted as the caller gave them.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The caller's models are changed in place before the post. Passing the same list
                // to another call runs the already converted dates through In again.
                PushClockUsers = In(PushClockUsers);
            }
		
            // The whole list is the request body, and the result is decoded as a list of ints.
            PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<int>> result = await DecodePelmeviaResult<System.Collections.Generic.List<int>>(
            Client.PostAsync("api/pushclockuser/RemoveUsers", PushClockUsers), "RemoveUsersAsync");
            return result;
        }

        /// <summary>
        /// Access to raw, unparsed HttpResponseMessage. 
        /// </summary>
        /// <returns>HttpResponseMessage with requested data.</returns>
        /// <remarks>
        /// Remove users on one or more clocks.
        /// </remarks>
        /// 
        /// <param>PushClockUsers</param>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawRemoveUsersAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel> PushClockUsers)
        {
            // The raw form applies the same conversion, so it posts the same body as
            // RemoveUsersAsync.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // As in RemoveUsersAsync, this changes the caller's models in place.
                PushClockUsers = In(PushClockUsers);
            }
			
            // The response is returned whatever its status. The caller owns and disposes it.
            HttpResponseMessage result = await Client.PostAsync("api/pushclockuser/RemoveUsers", PushClockUsers);
            return result;
        }

		/// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Remove users on one or more clocks.
        /// </remarks>
        /// 
        /// <param>PushClockUsers</param>
        public virtual PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<int>> RemoveUsers(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel> PushClockUsers)
        {
            // Blocks the calling thread until RemoveUsersAsync finishes, including its in-place
            // date conversion.
            return Microsoft.Threading.AsyncPump.Run(() => RemoveUsersAsync(PushClockUsers));
        }

                
        /// <summary>
        /// Asynchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Submit users to one or more clocks.
        /// </remarks>
        /// 
        /// <param>PushClockUsers</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<int>>> SubmitUsersAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel> PushClockUsers)
        {
            // Same conversion rule as RemoveUsersAsync: convert only when the base reports a
            // time-zone difference.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The caller's models are changed in place before submission, so reusing the list
                // converts its dates again.
                PushClockUsers = In(PushClockUsers);
            }
		
            // The list is posted as the body to the SubmitUsers endpoint, and the result is
            // decoded as a list of ints.
            PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<int>> result = await DecodePelmeviaResult<System.Collections.Generic.List<int>>(
            Client.PostAsync("api/pushclockuser/SubmitUsers", PushClockUsers), "SubmitUsersAsync");
            return result;
        }

        /// <summary>
        /// Access to raw, unparsed HttpResponseMessage. 
        /// </summary>
        /// <returns>HttpResponseMessage with requested data.</returns>
        /// <remarks>
        /// Submit users to one or more clocks.
        /// </remarks>
        /// 
        /// <param>PushClockUsers</param>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawSubmitUsersAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel> PushClockUsers)
        {
            // The raw form converts too, so both submit forms post identical bodies for the same
            // input.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                PushClockUsers = In(PushClockUsers);
            }
			
            // The response is returned whatever its status. The caller owns and disposes it.
            HttpResponseMessage result = await Client.PostAsync("api/pushclockuser/SubmitUsers", PushClockUsers);
            return result;
        }

		/// <summary>
        /// Synchronously retrieves related entitity(s) based on the key.
        /// </summary>
        /// <returns>PelmeviaResult with requested data.</returns>
        /// <remarks>
        /// Submit users to one or more clocks.
        /// </remarks>
        /// 
        /// <param>PushClockUsers</param>
        public virtual PelmeviaDtoCommon.PelmeviaResult<System.Collections.Generic.List<int>> SubmitUsers(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockUserModel> PushClockUsers)
        {
            // Blocks the calling thread until SubmitUsersAsync finishes.
            return Microsoft.Threading.AsyncPump.Run(() => SubmitUsersAsync(PushClockUsers));
        }

        /// <summary>
        /// These explicit members expose the base client, log, response and message helper through
        /// IClientBase only. They cannot be reached through a PushClockUserClient reference without
        /// a cast to the interface.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client
        {
            get { return base.Client; }
        }

        Pelmevia.Common.Interface.IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log
        {
            get { return base.Log; }
        }

        /// <summary>
        /// Returns the base Response property as it stands when read.
        /// </summary>
        System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response
        {
            get { return base.Response; }
        }

        /// <summary>
        /// Delegates directly to the base ExtractMessages with the same list.
        /// </summary>
        string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }

    }

}
#endregion
