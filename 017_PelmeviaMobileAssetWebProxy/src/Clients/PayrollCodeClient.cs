/*
 * Wraps the HTTP calls for the payroll code endpoints: searching with or without a value, listing
 * all codes, fetching one by id, creating, updating, and deleting by a set of ids. Each endpoint
 * comes in up to five forms. A generic async method decodes the response into a caller-chosen
 * subtype, and a fixed-type async method decodes into the base model. A Raw method hands back the
 * undecoded HttpResponseMessage. Synchronous wrappers block on one of the async forms. Every
 * decoded call goes through the inherited DecodePelmeviaResult, which is given the calling
 * method's name, and every request goes through the inherited Client set up by the constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.Threading;

using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Class.Extensions;


namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// No state of its own is kept; the HTTP client, logger and time zone id are handed to the base
    /// class in the constructors, so instances differ only by what was passed there.
    /// </summary>
    public class PayrollCodeClient : ClientExtensions, IPayrollCodeClient
    {
        /// <summary>
        /// Uses PelmeviaTraceLogging when no logger is given.
        /// </summary>
        public PayrollCodeClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging())
        { }

        /// <summary>
        /// When timezoneInfoId is omitted, null is passed on to the base constructor unchanged.
        /// </summary>
        public PayrollCodeClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        { }




        /// <summary>
        /// The request path is "api/payrollcode/search/" followed by whatever Client.In builds from
        /// the parameter name "val" and the value. TT lets a caller ask for a type derived from
        /// PayrollCodeSearchModel as the list element type.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetPayrollCodesAsyncAs<TT>(string val)
            where TT : PayrollCodeSearchModel
        {
            return await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync(($"api/payrollcode/search/" + Client.In(("val"), val))), nameof(GetPayrollCodesAsyncAs));
        }

        public virtual PelmeviaResult<List<TT>> GetPayrollCodesAs<TT>(string val)
            where TT : PayrollCodeSearchModel
        {
            // AsyncPump.Run drives the async call to completion on the calling thread and returns
            // its result, so this call blocks until the response has been decoded.
            return AsyncPump.Run(() => this.GetPayrollCodesAsyncAs<TT>(val));
        }

        public virtual async Task<PelmeviaResult<List<PayrollCodeSearchModel>>> GetPayrollCodesAsync(string val)
        {
            return await DecodePelmeviaResult<List<PayrollCodeSearchModel>>(
                Client.GetAsync(($"api/payrollcode/search/" + Client.In(("val"), val))), nameof(GetPayrollCodesAsync));
        }
        /// <summary>
        /// Skips decoding entirely, so status checks, reading the body and disposing the response
        /// are left to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetPayrollCodesAsync(string val)
        {
            return await Client.GetAsync(($"api/payrollcode/search/" + Client.In(("val"), val)));
        }


        public virtual PelmeviaResult<List<PayrollCodeSearchModel>> GetPayrollCodes(string val)
        {
            return AsyncPump.Run(() => this.GetPayrollCodesAsync(val));
        }

        /// <summary>
        /// The parameterless search targets "api/payrollcode/search" with no trailing slash and no
        /// value segment, unlike the overload taking val.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetPayrollCodesAsyncAs<TT>()
            where TT : PayrollCodeSearchModel
        {
            return await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync("api/payrollcode/search"), nameof(GetPayrollCodesAsyncAs));
        }

        public virtual PelmeviaResult<List<TT>> GetPayrollCodesAs<TT>()
            where TT : PayrollCodeSearchModel
        {
            return AsyncPump.Run(() => this.GetPayrollCodesAsyncAs<TT>());
        }

        public virtual async Task<PelmeviaResult<List<PayrollCodeSearchModel>>> GetPayrollCodesAsync()
        {
            return await DecodePelmeviaResult<List<PayrollCodeSearchModel>>(
                Client.GetAsync("api/payrollcode/search"), nameof(GetPayrollCodesAsync));
        }
        public virtual async Task<HttpResponseMessage> RawGetPayrollCodesAsync()
        {
            return await Client.GetAsync("api/payrollcode/search");
        }


        public virtual PelmeviaResult<List<PayrollCodeSearchModel>> GetPayrollCodes()
        {
            return AsyncPump.Run(() => this.GetPayrollCodesAsync());
        }

        /// <summary>
        /// Lists all payroll codes from the collection route, decoded as a list of TT, which must
        /// derive from PayrollCodeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>()
            where TT : PayrollCodeModel
        {
            return await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync("api/payrollcode"), nameof(GetAsyncAs));
        }

        public virtual PelmeviaResult<List<TT>> GetAs<TT>()
            where TT : PayrollCodeModel
        {
            return AsyncPump.Run(() => this.GetAsyncAs<TT>());
        }

        public virtual async Task<PelmeviaResult<List<PayrollCodeModel>>> GetAsync()
        {
            return await DecodePelmeviaResult<List<PayrollCodeModel>>(
                Client.GetAsync("api/payrollcode"), nameof(GetAsync));
        }
        /// <summary>
        /// Same route as GetAsync, but returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            return await Client.GetAsync("api/payrollcode");
        }


        public virtual PelmeviaResult<List<PayrollCodeModel>> Get()
        {
            return AsyncPump.Run(() => this.GetAsync());
        }

        /// <summary>
        /// The id is interpolated straight into the path, so id 42 requests "api/payrollcode/42";
        /// the path is not validated on this side, so a zero or negative id is sent the same way.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetPayrollCodeByIdAsyncAs<TT>(int id)
            where TT : PayrollCodeModel
        {
            return await DecodePelmeviaResult<TT>(
                Client.GetAsync(($"api/payrollcode/{id}")), nameof(GetPayrollCodeByIdAsyncAs));
        }

        public virtual PelmeviaResult<TT> GetPayrollCodeByIdAs<TT>(int id)
            where TT : PayrollCodeModel
        {
            return AsyncPump.Run(() => this.GetPayrollCodeByIdAsyncAs<TT>(id));
        }

        public virtual async Task<PelmeviaResult<PayrollCodeModel>> GetPayrollCodeByIdAsync(int id)
        {
            return await DecodePelmeviaResult<PayrollCodeModel>(
                Client.GetAsync(($"api/payrollcode/{id}")), nameof(GetPayrollCodeByIdAsync));
        }
        /// <summary>
        /// Returns the by-id response without decoding, leaving a not-found or error status for the
        /// caller to inspect.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetPayrollCodeByIdAsync(int id)
        {
            return await Client.GetAsync(($"api/payrollcode/{id}"));
        }


        public virtual PelmeviaResult<PayrollCodeModel> GetPayrollCodeById(int id)
        {
            return AsyncPump.Run(() => this.GetPayrollCodeByIdAsync(id));
        }

        /// <summary>
        /// Creates a payroll code by posting paycd to the collection route; only the decoded
        /// response type varies with TT, while the body is always typed as PayrollCodeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(PayrollCodeModel paycd)
            where TT : PayrollCodeModel
        {
            return await DecodePelmeviaResult<TT>(
                Client.PostAsync("api/payrollcode", paycd), nameof(PostAsyncAs));
        }

        public virtual PelmeviaResult<TT> PostAs<TT>(PayrollCodeModel paycd)
            where TT : PayrollCodeModel
        {
            return AsyncPump.Run(() => this.PostAsyncAs<TT>(paycd));
        }

        public virtual async Task<PelmeviaResult<PayrollCodeModel>> PostAsync(PayrollCodeModel paycd)
        {
            return await DecodePelmeviaResult<PayrollCodeModel>(
                Client.PostAsync("api/payrollcode", paycd), nameof(PostAsync));
        }
        /// <summary>
        /// Undecoded form of the create call; the caller owns the returned response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPostAsync(PayrollCodeModel paycd)
        {
            return await Client.PostAsync("api/payrollcode", paycd);
        }


        public virtual PelmeviaResult<PayrollCodeModel> Post(PayrollCodeModel paycd)
        {
            return AsyncPump.Run(() => this.PostAsync(paycd));
        }

        /// <summary>
        /// The update uses the same route as create with no id in the path, so paycd is all the
        /// request carries to identify the record.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(PayrollCodeModel paycd)
            where TT : PayrollCodeModel
        {
            return await DecodePelmeviaResult<TT>(
                Client.PutAsync("api/payrollcode", paycd), nameof(PutAsyncAs));
        }

        public virtual PelmeviaResult<TT> PutAs<TT>(PayrollCodeModel paycd)
            where TT : PayrollCodeModel
        {
            return AsyncPump.Run(() => this.PutAsyncAs<TT>(paycd));
        }

        public virtual async Task<PelmeviaResult<PayrollCodeModel>> PutAsync(PayrollCodeModel paycd)
        {
            return await DecodePelmeviaResult<PayrollCodeModel>(
                Client.PutAsync("api/payrollcode", paycd), nameof(PutAsync));
        }
        /// <summary>
        /// Undecoded form of the update call; the caller owns the returned response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPutAsync(PayrollCodeModel paycd)
        {
            return await Client.PutAsync("api/payrollcode", paycd);
        }


        public virtual PelmeviaResult<PayrollCodeModel> Put(PayrollCodeModel paycd)
        {
            return AsyncPump.Run(() => this.PutAsync(paycd));
        }

        /// <summary>
        /// The query string repeats "ids" once per element, so ids {3, 7} give
        /// "api/payrollcode?ids=3&amp;ids=7". An empty array yields "api/payrollcode?" with nothing
        /// after it. A null array makes Select throw before any request is sent.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids)
            where TT : WtResult
        {
            return await DecodePelmeviaResult<List<TT>>(
                Client.DeleteAsync(($"api/payrollcode?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()))), nameof(DeleteAsyncAs));
        }

        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids)
            where TT : WtResult
        {
            return AsyncPump.Run(() => this.DeleteAsyncAs<TT>(ids));
        }

        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
        {
            return await DecodePelmeviaResult<List<WtResult>>(
                Client.DeleteAsync(($"api/payrollcode?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()))), nameof(DeleteAsync));
        }
        /// <summary>
        /// Builds the same repeated-ids query as DeleteAsync but returns the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            return await Client.DeleteAsync(($"api/payrollcode?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())));
        }


        /// <summary>
        /// Blocking form of DeleteAsync, with the same query building and the same behaviour on
        /// empty or null ids.
        /// </summary>
        public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
        {
            return AsyncPump.Run(() => this.DeleteAsync(ids));
        }
    }
}
