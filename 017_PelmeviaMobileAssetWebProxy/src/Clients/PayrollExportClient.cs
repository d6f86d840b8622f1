/*
 * Wraps the payroll export endpoints of a web API as typed calls over an IPelmeviaHttpClient. It
 * covers the template catalog and template lists, saving and resetting one template, exporting a
 * pay period for chosen or all employees, and listing master pay periods. Each endpoint comes in
 * up to five forms: a generic async call decoding into a caller-chosen subtype, a fixed-type async
 * call, a Raw async call returning the undecoded HttpResponseMessage, and synchronous wrappers
 * that run the async forms through AsyncPump. Only the save forms change model dates before
 * sending, and only when the base class reports a time-zone difference.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Net.Http;

    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;

    using Pelmevia.MobileAsset.Model;
    using Pelmevia.MobileAsset.Common;
    using Pelmevia.MobileAsset.DTO.WT;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

    /// <summary>
    /// Client, TimeZoneDifference, the date overload of In and DecodePelmeviaResult all come from
    /// ClientExtensions; this class supplies the routes, the request bodies and the result types.
    /// </summary>
    public class PayrollExportClient : ClientExtensions, IPayrollExportClient
    {
		/// <summary>
		/// Changes the model in place and returns the same instance, so after a save the caller's
		/// own object also holds the LastUpdatedDate produced by the base class's In overload. A
		/// null model is returned as is and is then sent as the body unchanged.
		/// </summary>
		protected Pelmevia.MobileAsset.DTO.WT.PayrollExportTemplateModel In(Pelmevia.MobileAsset.DTO.WT.PayrollExportTemplateModel dto)
        {
			if (null != dto)
			{
				dto.LastUpdatedDate = In(dto.LastUpdatedDate);
			}
            return dto;
        }

        /// <summary>
        /// Builds a PelmeviaTraceLogging from null and passes no time-zone id, so a caller needs
        /// only the HTTP client.
        /// </summary>
        public PayrollExportClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging(null), null)
		{
		}

        /// <summary>
        /// The time-zone id is optional and is kept by the base class; the save methods check
        /// TimeZoneDifference before touching any dates.
        /// </summary>
        public PayrollExportClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
		{
        }

        public virtual async Task<PelmeviaResult<List<TT>>> GetPayrollExportTemplatesCatalogAsyncAs<TT>() where TT:PayrollExportTemplateSummary
        {
            // Not awaited here: DecodePelmeviaResult takes the pending task and awaits and decodes
            // it. The name passed with it labels this call in the decoding.
            var response = Client.PostAsync("api/payrollexport/GetPayrollExportTemplatesCatalog", null);
            var result = await DecodePelmeviaResult<List<TT>>(response, "GetPayrollExportTemplatesCatalogAsyncAs");
            return result;
        }

        /// <summary>
        /// Blocks the calling thread until the async form finishes, with AsyncPump running its
        /// continuations, and returns that form's decoded result.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetPayrollExportTemplatesCatalogAs<TT>() 
            where TT : PayrollExportTemplateSummary
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => GetPayrollExportTemplatesCatalogAsyncAs<TT>());
            return result;
        }

        /// <summary>
        /// The fixed-type twin of the generic form sends the same request and decodes straight into
        /// PayrollExportTemplateSummary items.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<PayrollExportTemplateSummary>>> GetPayrollExportTemplatesCatalogAsync()
        {
            var response = Client.PostAsync("api/payrollexport/GetPayrollExportTemplatesCatalog", null);
            var result = await DecodePelmeviaResult<List<PayrollExportTemplateSummary>>(response, "GetPayrollExportTemplatesCatalogAsync");
            return result;
        }

        /// <summary>
        /// Awaits the response and returns it undecoded, so checking the status and reading the
        /// body fall to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetPayrollExportTemplatesCatalogAsync()
        {
            var response = await Client.PostAsync("api/payrollexport/GetPayrollExportTemplatesCatalog", null);
            return response;
        }

        public virtual PelmeviaResult<List<PayrollExportTemplateSummary>> GetPayrollExportTemplatesCatalog() 
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => GetPayrollExportTemplatesCatalogAsync());
            return result;
        }

        /// <summary>
        /// Follows the catalog's pattern of a POST with no body, but this route's result is bound
        /// to PayrollExportTemplateModel rather than to the summary type.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetPayrollExportTemplatesAsyncAs<TT>() where TT:PayrollExportTemplateModel
        {
            var response = Client.PostAsync("api/payrollexport/GetPayrollExportTemplates", null);
            var result = await DecodePelmeviaResult<List<TT>>(response, "GetPayrollExportTemplatesAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetPayrollExportTemplatesAs<TT>() 
            where TT : PayrollExportTemplateModel
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => GetPayrollExportTemplatesAsyncAs<TT>());
            return result;
        }

        public virtual async Task<PelmeviaResult<List<PayrollExportTemplateModel>>> GetPayrollExportTemplatesAsync()
        {
            var response = Client.PostAsync("api/payrollexport/GetPayrollExportTemplates", null);
            var result = await DecodePelmeviaResult<List<PayrollExportTemplateModel>>(response, "GetPayrollExportTemplatesAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetPayrollExportTemplatesAsync()
        {
            var response = await Client.PostAsync("api/payrollexport/GetPayrollExportTemplates", null);
            return response;
        }

        public virtual PelmeviaResult<List<PayrollExportTemplateModel>> GetPayrollExportTemplates() 
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => GetPayrollExportTemplatesAsync());
            return result;
        }

        public virtual async Task<PelmeviaResult<TT>> SavePayrollExportTemplateAsyncAs<TT>(PayrollExportTemplateModel model) where TT:PayrollExportTemplateModel
        {
			// Dates are rewritten only when IsNull says TimeZoneDifference is set; otherwise the
			// model goes out with its dates untouched.
			if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}
            // The body is the very object the caller passed in, possibly with its LastUpdatedDate
            // already changed by In.
            var response = Client.PostAsync("api/payrollexport/SavePayrollExportTemplate", model);
            var result = await DecodePelmeviaResult<TT>(response, "SavePayrollExportTemplateAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<TT> SavePayrollExportTemplateAs<TT>(PayrollExportTemplateModel model) 
            where TT : PayrollExportTemplateModel
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => SavePayrollExportTemplateAsyncAs<TT>(model));
            return result;
        }

        /// <summary>
        /// Same request as SavePayrollExportTemplateAsyncAs, but the reply is decoded as
        /// PayrollExportTemplateModel instead of a caller-chosen subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<PayrollExportTemplateModel>> SavePayrollExportTemplateAsync(PayrollExportTemplateModel model)
        {
			if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}
            var response = Client.PostAsync("api/payrollexport/SavePayrollExportTemplate", model);
            var result = await DecodePelmeviaResult<PayrollExportTemplateModel>(response, "SavePayrollExportTemplateAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawSavePayrollExportTemplateAsync(PayrollExportTemplateModel model)
        {
			// The raw form adjusts dates just like the decoding forms, so all three send the same
			// body for the same model and differ only in how the reply is handled.
			if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}
            var response = await Client.PostAsync("api/payrollexport/SavePayrollExportTemplate", model);
            return response;
        }

        public virtual PelmeviaResult<PayrollExportTemplateModel> SavePayrollExportTemplate(PayrollExportTemplateModel model) 
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => SavePayrollExportTemplateAsync(model));
            return result;
        }

        public virtual async Task<PelmeviaResult<TT>> ResetPayrollExportTemplateAsyncAs<TT>(int payrollExportTemplateId) where TT:PayrollExportTemplateModel
        {
            // The id goes in the query string and no body is sent; an id of 42 gives
            // api/payrollexport/ResetPayrollExportTemplate?payrollExportTemplateId=42. An int
            // needs no escaping, and a negative id keeps its minus sign.
            var response = Client.PostAsync("api/payrollexport/ResetPayrollExportTemplate" + "?" +
                "payrollExportTemplateId=" + payrollExportTemplateId, null);
            var result = await DecodePelmeviaResult<TT>(response, "ResetPayrollExportTemplateAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<TT> ResetPayrollExportTemplateAs<TT>(int payrollExportTemplateId) 
            where TT : PayrollExportTemplateModel
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => ResetPayrollExportTemplateAsyncAs<TT>(payrollExportTemplateId));
            return result;
        }

        public virtual async Task<PelmeviaResult<PayrollExportTemplateModel>> ResetPayrollExportTemplateAsync(int payrollExportTemplateId)
        {
            var response = Client.PostAsync("api/payrollexport/ResetPayrollExportTemplate" + "?" +
                "payrollExportTemplateId=" + payrollExportTemplateId, null);
            var result = await DecodePelmeviaResult<PayrollExportTemplateModel>(response, "ResetPayrollExportTemplateAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawResetPayrollExportTemplateAsync(int payrollExportTemplateId)
        {
            var response = await Client.PostAsync("api/payrollexport/ResetPayrollExportTemplate" + "?" +
                "payrollExportTemplateId=" + payrollExportTemplateId, null);
            return response;
        }

        public virtual PelmeviaResult<PayrollExportTemplateModel> ResetPayrollExportTemplate(int payrollExportTemplateId) 
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => ResetPayrollExportTemplateAsync(payrollExportTemplateId));
            return result;
        }

        public virtual async Task<PelmeviaResult<TT>> ExportPayrollAsyncAs<TT>(int payPeriodId, List<int> employeeIds) where TT:PayrollExportModel
        {
            // The pay period goes in the query string and the employee id list is the POST body,
            // so payPeriodId 7 with ids 3 and 5 posts that list to ExportPayroll?payPeriodId=7.
            var response = Client.PostAsync("api/payrollexport/ExportPayroll" + "?" +
                "payPeriodId=" + payPeriodId, employeeIds);
            var result = await DecodePelmeviaResult<TT>(response, "ExportPayrollAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<TT> ExportPayrollAs<TT>(int payPeriodId, List<int> employeeIds) 
            where TT : PayrollExportModel
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => ExportPayrollAsyncAs<TT>(payPeriodId, employeeIds));
            return result;
        }

        public virtual async Task<PelmeviaResult<PayrollExportModel>> ExportPayrollAsync(int payPeriodId, List<int> employeeIds)
        {
            var response = Client.PostAsync("api/payrollexport/ExportPayroll" + "?" +
                "payPeriodId=" + payPeriodId, employeeIds);
            var result = await DecodePelmeviaResult<PayrollExportModel>(response, "ExportPayrollAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawExportPayrollAsync(int payPeriodId, List<int> employeeIds)
        {
            var response = await Client.PostAsync("api/payrollexport/ExportPayroll" + "?" +
                "payPeriodId=" + payPeriodId, employeeIds);
            return response;
        }

        public virtual PelmeviaResult<PayrollExportModel> ExportPayroll(int payPeriodId, List<int> employeeIds) 
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => ExportPayrollAsync(payPeriodId, employeeIds));
            return result;
        }

        /// <summary>
        /// This overload takes no employee ids, targets ExportPayrollAll and sends no body. It
        /// decodes under the same label as the overload that takes ids, so that label alone does
        /// not tell the two routes apart.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ExportPayrollAsyncAs<TT>(int payPeriodId) where TT:PayrollExportModel
        {
            var response = Client.PostAsync("api/payrollexport/ExportPayrollAll" + "?" +
                "payPeriodId=" + payPeriodId, null);
            var result = await DecodePelmeviaResult<TT>(response, "ExportPayrollAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<TT> ExportPayrollAs<TT>(int payPeriodId) 
            where TT : PayrollExportModel
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => ExportPayrollAsyncAs<TT>(payPeriodId));
            return result;
        }

        public virtual async Task<PelmeviaResult<PayrollExportModel>> ExportPayrollAsync(int payPeriodId)
        {
            var response = Client.PostAsync("api/payrollexport/ExportPayrollAll" + "?" +
                "payPeriodId=" + payPeriodId, null);
            var result = await DecodePelmeviaResult<PayrollExportModel>(response, "ExportPayrollAsync");
            return result;
        }

        /// <summary>
        /// Raw form of the all-employees export: it awaits the ExportPayrollAll POST and returns
        /// the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawExportPayrollAsync(int payPeriodId)
        {
            var response = await Client.PostAsync("api/payrollexport/ExportPayrollAll" + "?" +
                "payPeriodId=" + payPeriodId, null);
            return response;
        }

        public virtual PelmeviaResult<PayrollExportModel> ExportPayroll(int payPeriodId) 
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => ExportPayrollAsync(payPeriodId));
            return result;
        }

        /// <summary>
        /// This is the only GET in this client. The route name itself ends in Async, separate from
        /// the method suffix that marks the task-returning C# form.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetMasterPayPeriodsAsyncAs<TT>() where TT:MasterPayPeriodModel
        {
            var response = Client.GetAsync("api/payrollexport/GetMasterPayPeriodsAsync");
            var result = await DecodePelmeviaResult<List<TT>>(response, "GetMasterPayPeriodsAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<List<TT>> GetMasterPayPeriodsAs<TT>() 
            where TT : MasterPayPeriodModel
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => GetMasterPayPeriodsAsyncAs<TT>());
            return result;
        }

        public virtual async Task<PelmeviaResult<List<MasterPayPeriodModel>>> GetMasterPayPeriodsAsync()
        {
            var response = Client.GetAsync("api/payrollexport/GetMasterPayPeriodsAsync");
            var result = await DecodePelmeviaResult<List<MasterPayPeriodModel>>(response, "GetMasterPayPeriodsAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetMasterPayPeriodsAsync()
        {
            var response = await Client.GetAsync("api/payrollexport/GetMasterPayPeriodsAsync");
            return response;
        }

        public virtual PelmeviaResult<List<MasterPayPeriodModel>> GetMasterPayPeriods() 
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => GetMasterPayPeriodsAsync());
            return result;
        }

        /// <summary>
        /// The IClientBase members are implemented explicitly and forward to the base class, so
        /// code holding the interface reaches the same client, log, last response and message
        /// extraction as the class itself.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get { return base.Client; }
        }

        IPelmeviaLogging IClientBase.Log
        {
            get { return base.Log; }
        }

        HttpResponseMessage IClientBase.Response
        {
            get { return base.Response; }
        }

        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }
}
