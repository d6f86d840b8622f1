using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Client for the employee endpoints under "api/timeemployees". Most operations come in several
    /// forms: an async call decoded into PelmeviaResult, a generic "As" form that decodes into a
    /// caller-chosen subtype of the usual model, a "Raw" form that returns the HttpResponseMessage
    /// undecoded, and synchronous forms that block on the async one. Every call builds its route
    /// from its arguments and sends it through the Client held by the base class; this class keeps
    /// no state of its own between calls. The In overloads at the top adjust date fields before a
    /// model is sent, and only the employee and pay rate write paths call them.
    /// </summary>
    public class TimeEmployeeClient : ClientExtensions, ITimeEmployeeClient, IClientBase, IDisposable
    {
        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel In(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel dto)
        {
            // A null model is returned as null without error, so callers may send an employee that
            // lacks any of the nested parts; the same null rule holds in every overload below.
            if ( dto != null)
            {
                // Each nested member goes through the overload that matches its declared type, and
                // the result is assigned back. Every overload returns the instance it was given,
                // so the assignment keeps the reference the model already held. No step reads a
                // field that another step writes, so the order of these lines has no effect on the
                // result.
                dto.ImportUserDetailsModelForUpdating = In(dto.ImportUserDetailsModelForUpdating);
                dto.EmployeeNotes = In(dto.EmployeeNotes);
                dto.CustomFields = In(dto.CustomFields);
                dto.AttachmentNames = In(dto.AttachmentNames);
                // Payroll settings carry the schedule template inside them, so the template's
                // start and end values are adjusted through this call and not separately here.
                dto.TimeEmployeePayrollSettings = In(dto.TimeEmployeePayrollSettings);
                dto.TimeEmployeeRateHistories = In(dto.TimeEmployeeRateHistories);
                dto.TimeEmployeeGeofence = In(dto.TimeEmployeeGeofence);
                // These three user dates on the employee itself are separate fields from the
                // same-named ones inside ImportUserDetailsModelForUpdating above, so both sets are
                // adjusted and neither replaces the other.
                dto.UserLastLoginDate = base.In(dto.UserLastLoginDate);
                dto.UserTokenCreatedDate = base.In(dto.UserTokenCreatedDate);
                dto.UserTokenExpiresDate = base.In(dto.UserTokenExpiresDate);
            }
            // The same instance that came in is returned with its fields changed, not a copy. Any
            // caller holding a reference to the model sees the adjusted dates after the call.
            return dto;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.UserDetailsModel In(Pelmevia.MobileAsset.DTO.UserDetailsModel dto)
        {
            // A null user details model is returned as null; only the three user date fields are
            // touched.
            if ( dto != null)
            {
                // The same three fields as at the employee level; keep the two lists of fields in
                // step when a user date is added.
                dto.UserLastLoginDate = base.In(dto.UserLastLoginDate);
                dto.UserTokenCreatedDate = base.In(dto.UserTokenCreatedDate);
                dto.UserTokenExpiresDate = base.In(dto.UserTokenExpiresDate);
            }
            return dto;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.NoteModel In(Pelmevia.MobileAsset.DTO.NoteModel dto)
        {
            if ( dto != null)
            {
                // Only NoteDate is adjusted; every other note field is sent as given.
                dto.NoteDate = base.In(dto.NoteDate);
            }
            return dto;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DcfValueModel In(Pelmevia.MobileAsset.DTO.DcfValueModel dto)
        {
            if ( dto != null)
            {
                // Only the date value of a custom field is adjusted; custom fields of other kinds
                // pass through this line with whatever DcfDateValue they hold.
                dto.DcfDateValue = base.In(dto.DcfDateValue);
            }
            return dto;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AttachmentModel In(Pelmevia.MobileAsset.DTO.AttachmentModel dto)
        {
            if ( dto != null)
            {
                // Only the upload date of an attachment is adjusted.
                dto.AttachmentUploadedDate = base.In(dto.AttachmentUploadedDate);
            }
            return dto;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.WT.TimeEmployeePayrollSettingsModel In(Pelmevia.MobileAsset.DTO.WT.TimeEmployeePayrollSettingsModel dto)
        {
            if ( dto != null)
            {
                // The three payroll dates are adjusted independently of each other; none is
                // derived from another here.
                dto.StartDate = base.In(dto.StartDate);
                dto.TerminationDate = base.In(dto.TerminationDate);
                dto.NextReviewDate = base.In(dto.NextReviewDate);
                // A null ScheduleTemplate is handled by its own overload, so payroll settings
                // without a template are sent unchanged apart from the three dates above.
                dto.ScheduleTemplate = In(dto.ScheduleTemplate);
            }
            return dto;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel In(Pelmevia.MobileAsset.DTO.WT.ScheduleTemplateModel dto)
        {
            if ( dto != null)
            {
                // All fourteen start and end values are passed through base.In together. Leaving
                // one out would send a start and end of the same pair with the adjustment applied
                // to only one of them.
                dto.Start1 = base.In(dto.Start1);
                dto.Start2 = base.In(dto.Start2);
                dto.Start3 = base.In(dto.Start3);
                dto.Start4 = base.In(dto.Start4);
                dto.Start5 = base.In(dto.Start5);
                dto.Start6 = base.In(dto.Start6);
                dto.Start7 = base.In(dto.Start7);
                dto.End1 = base.In(dto.End1);
                dto.End2 = base.In(dto.End2);
                dto.End3 = base.In(dto.End3);
                dto.End4 = base.In(dto.End4);
                dto.End5 = base.In(dto.End5);
                dto.End6 = base.In(dto.End6);
                dto.End7 = base.In(dto.End7);
            }
            return dto;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel In(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel dto)
        {
            if ( dto != null)
            {
                // Only RateEffectiveDate is adjusted; this is also the whole adjustment applied
                // when a pay rate is saved on its own.
                dto.RateEffectiveDate = base.In(dto.RateEffectiveDate);
            }
            return dto;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.WT.TimeEmployeeGeoFence In(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeGeoFence dto)
        {
            if ( dto != null)
            {
                // TimeUtc goes through the same adjustment as every other date field here.
                dto.TimeUtc = base.In(dto.TimeUtc);
            }
            return dto;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.NoteModel> In(List<Pelmevia.MobileAsset.DTO.NoteModel> list)
        {
            // A null list is returned as null and an empty list is returned as the same empty
            // list, with nothing sent or changed.
            if (list != null)
            {
                // The dates are changed through the item overload, which alters each item in
                // place. The list that ConvertAll builds holds those same instances and is not the
                // one returned, so the caller's list keeps its identity, length and order.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.NoteModel>((iItem) => { return In(iItem); });
            }
            return list;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.DcfValueModel> In(List<Pelmevia.MobileAsset.DTO.DcfValueModel> list)
        {
            // Null and empty lists pass through; each custom field in the list is adjusted in
            // place.
            if (list != null)
            {
                // Items are altered in place; the caller's list instance is the one handed back.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.DcfValueModel>((iItem) => { return In(iItem); });
            }
            return list;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.AttachmentModel> In(List<Pelmevia.MobileAsset.DTO.AttachmentModel> list)
        {
            // Null and empty lists pass through; each attachment in the list is adjusted in place.
            if (list != null)
            {
                // Items are altered in place; the caller's list instance is the one handed back.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.AttachmentModel>((iItem) => { return In(iItem); });
            }
            return list;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel> In(List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel> list)
        {
            // Null and empty lists pass through; each rate history entry is adjusted in place.
            if (list != null)
            {
                // Items are altered in place; the caller's list instance is the one handed back.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel>((iItem) => { return In(iItem); });
            }
            return list;
        }

        /// <summary>
        /// Client-Side only method to Setting Or Adjusting the Client Timezone Difference.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeGeoFence> In(List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeGeoFence> list)
        {
            // Null and empty lists pass through; each geofence entry is adjusted in place.
            if (list != null)
            {
                // Items are altered in place; the caller's list instance is the one handed back.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeGeoFence>((iItem) => { return In(iItem); });
            }
            return list;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TimeEmployeeClient(IPelmeviaHttpClient httpClient)
		  : base(httpClient, new PelmeviaTraceLogging(null))
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public TimeEmployeeClient(IPelmeviaHttpClient httpClient,	IPelmeviaLogging log,
	TimeZoneInfoId timezoneInfoId = null)
           : base(httpClient, log, timezoneInfoId)
        { }

        /// <summary>
        /// Get work time employees.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetTimeEmployeeAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel
        {
            // Search without a term uses the bare "search" route. The name string passed to
            // DecodePelmeviaResult is the literal name of this method; keep it in step when the method
            // is renamed.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/timeemployees/search"), "GetTimeEmployeeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84602);
        }

        /// <summary>
        /// Get work time employees.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetTimeEmployeeAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel
        {
            // AsyncPump.Run blocks the calling thread until the async call completes and runs its
            // continuations on that thread, so a synchronous caller does not wait on a context it
            // is itself holding.
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeAsyncAs<TT>());
        }

        /// <summary>
        /// Get work time employees.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>>> GetTimeEmployeeAsync()
        {
            // Same route as the generic form; the only difference is that the result is decoded
            // into the base search model.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>>(Client.GetAsync("api/timeemployees/search"), "GetTimeEmployeeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84620);
        }

        /// <summary>
        /// Get work time employees.
        /// </summary>
        /// <returns>The http response message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeAsync()
        {
            // The response is returned undecoded, with no PelmeviaResult wrapping and no logging
            // through DecodePelmeviaResult. HttpResponseMessage is disposable, and the caller that
            // receives it is responsible for disposing it.
            return await Client.GetAsync("api/timeemployees/search");
        }

        /// <summary>
        /// Get work time employees.
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>> GetTimeEmployee()
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeAsync());
        }

        /// <summary>
        /// Get work time employees.
        /// </summary>
        /// <param name="val">The search value.</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetTimeEmployeeAsyncAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel
        {
            // The search term is placed in the path, not the query string, so it goes through
            // Client.In before being appended after "search/".
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/timeemployees/search/" + Client.In("val", val)), "GetTimeEmployeeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84650);
        }

        /// <summary>
        /// Get work time employees.
        /// </summary>
        /// <param name="val">The search value.</param>
        public virtual PelmeviaResult<List<TT>> GetTimeEmployeeAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel
        {
            // Blocks until the generic search completes; the type argument is passed through
            // unchanged.
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeAsyncAs<TT>(val));
        }

        /// <summary>
        /// Get work time employees.
        /// </summary>
        /// <param name="val">The search value.</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>>> GetTimeEmployeeAsync(string val)
        {
            // Same route shape as the generic form with a term, decoded into the base search
            // model.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>>(Client.GetAsync("api/timeemployees/search/" + Client.In("val", val)), "GetTimeEmployeeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84670);
        }

        /// <summary>
        /// Get work time employees.
        /// </summary>
        /// <param name="val">The search value.</param>
        /// <returns>The http response message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeAsync(string val)
        {
            // Undecoded response for a term search; the caller reads and disposes it.
            return await Client.GetAsync("api/timeemployees/search/" + Client.In("val", val));
        }

        /// <summary>
        /// Get work time employees.
        /// </summary>
        /// <param name="val">The search value.</param>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>> GetTimeEmployee(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeAsync(val));
        }

        /// <summary>
        /// Get work time employee managers.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetTimeEmployeeManagersAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeManagerModel
        {
            // Manager search shares the "search" prefix; the extra "manager" segment is what
            // selects the manager list on the server.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/timeemployees/search/manager"), "GetTimeEmployeeManagersAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84701);
        }

        /// <summary>
        /// Get work time employee managers.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetTimeEmployeeManagersAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeManagerModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeManagersAsyncAs<TT>());
        }

        /// <summary>
        /// Get work time employee managers.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeManagerModel>>> GetTimeEmployeeManagersAsync()
        {
            // Decoded into the base manager model; the route matches the generic form.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeManagerModel>>(Client.GetAsync("api/timeemployees/search/manager"), "GetTimeEmployeeManagersAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84719);
        }

        /// <summary>
        /// Get work time employee managers.
        /// </summary>
        /// <returns>The http response message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeManagersAsync()
        {
            // Undecoded response for the manager list; the caller reads and disposes it.
            return await Client.GetAsync("api/timeemployees/search/manager");
        }

        /// <summary>
        /// Get work time employee managers.
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeManagerModel>> GetTimeEmployeeManagers()
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeManagersAsync());
        }

        /// <summary>
        /// Get work time employee managers.
        /// </summary>
        /// <param name="val">The search value.</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetTimeEmployeeManagersAsyncAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeManagerModel
        {
            // The term follows "search/manager/" as a path segment after passing through
            // Client.In.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/timeemployees/search/manager/" + Client.In("val", val)), "GetTimeEmployeeManagersAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84749);
        }

        /// <summary>
        /// Get work time employee managers.
        /// </summary>
        /// <param name="val">The search value.</param>
        public virtual PelmeviaResult<List<TT>> GetTimeEmployeeManagersAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeManagerModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeManagersAsyncAs<TT>(val));
        }

        /// <summary>
        /// Get work time employee managers.
        /// </summary>
        /// <param name="val">The search value.</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeManagerModel>>> GetTimeEmployeeManagersAsync(string val)
        {
            // Same manager route with a term, decoded into the base manager model.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeManagerModel>>(Client.GetAsync("api/timeemployees/search/manager/" + Client.In("val", val)), "GetTimeEmployeeManagersAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84769);
        }

        /// <summary>
        /// Get work time employee managers.
        /// </summary>
        /// <param name="val">The search value.</param>
        /// <returns>The http response message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeManagersAsync(string val)
        {
            return await Client.GetAsync("api/timeemployees/search/manager/" + Client.In("val", val));
        }

        /// <summary>
        /// Get work time employee managers.
        /// </summary>
        /// <param name="val">The search value.</param>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeManagerModel>> GetTimeEmployeeManagers(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeManagersAsync(val));
        }

        /// <summary>
        /// Get exact time employees.
        /// </summary>
        /// <param name="val">The exact first and last name</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetTimeEmployeeExactAsyncAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel
        {
            // Exact search puts the name in the path after "search/exact/", passed through
            // Client.In like the other search terms.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/timeemployees/search/exact/" + Client.In("val", val)), "GetTimeEmployeeExactAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84801);
        }

        /// <summary>
        /// Get exact time employees.
        /// </summary>
        /// <param name="val">The exact first and last name</param>
        public virtual PelmeviaResult<List<TT>> GetTimeEmployeeExactAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeExactAsyncAs<TT>(val));
        }

        /// <summary>
        /// Get exact time employees.
        /// </summary>
        /// <param name="val">The exact first and last name</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>>> GetTimeEmployeeExactAsync(string val)
        {
            // Same exact route, decoded into the base search model.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>>(Client.GetAsync("api/timeemployees/search/exact/" + Client.In("val", val)), "GetTimeEmployeeExactAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84821);
        }

        /// <summary>
        /// Get exact time employees.
        /// </summary>
        /// <param name="val">The exact first and last name</param>
        /// <returns>The http response message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeExactAsync(string val)
        {
            // Undecoded exact search response; the caller reads and disposes it.
            return await Client.GetAsync("api/timeemployees/search/exact/" + Client.In("val", val));
        }

        /// <summary>
        /// Get exact time employees.
        /// </summary>
        /// <param name="val">The exact first and last name</param>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>> GetTimeEmployeeExact(string val)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeExactAsync(val));
        }

        /// <summary>
        /// Get exact time employees.
        /// </summary>
        /// <param name="val">Search String Model</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetTimeEmployeeExactMobileAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel
        {
            // The mobile exact search sends the search model as a POST body rather than putting a
            // term in the path, so no Client.In step is applied to its contents.
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/timeemployees/search/exact/mobile", val), "GetTimeEmployeeExactMobileAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84852);
        }

        /// <summary>
        /// Get exact time employees.
        /// </summary>
        /// <param name="val">Search String Model</param>
        public virtual PelmeviaResult<List<TT>> GetTimeEmployeeExactMobileAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeExactMobileAsyncAs<TT>(val));
        }

        /// <summary>
        /// Get exact time employees.
        /// </summary>
        /// <param name="val">Search String Model</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>>> GetTimeEmployeeExactMobileAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        {
            // Same body and route as the generic mobile form, decoded into the base search model.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>>(Client.PostAsync("api/timeemployees/search/exact/mobile", val), "GetTimeEmployeeExactMobileAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84870);
        }

        /// <summary>
        /// Get exact time employees.
        /// </summary>
        /// <param name="val">Search String Model</param>
        /// <returns>The http response message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeExactMobileAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        {
            // Undecoded response for the mobile exact search; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/search/exact/mobile", val);
        }

        /// <summary>
        /// Get exact time employees.
        /// </summary>
        /// <param name="val">Search String Model</param>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSearchModel>> GetTimeEmployeeExactMobile(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeExactMobileAsync(val));
        }

        /// <summary>
        /// Gets the grid results using server side filter asynchronously
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="model">Grid Request Model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Grid Result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // The query string is built by plain concatenation: a bool renders as "True" or
            // "False" and an int as its digits. For example, includeAllStatus true and managerId
            // 12 give "getusingserversidefilter?includeAllStatus=True&managerId=12". The grid
            // model travels in the body.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/timeemployees/getusingserversidefilter?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, model), "GetUsingServerSideFilterAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84901);
        }

        /// <summary>
        /// Gets the grid results using server side filter
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="model">Grid Request Model</param>
        /// <returns>The Grid Result.</returns>
        public virtual PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // Blocks until the generic grid call completes; all three arguments are forwarded in
            // the same order.
            return Microsoft.Threading.AsyncPump.Run(()=> GetUsingServerSideFilterAsyncAs<TT>(includeAllStatus, managerId, model));
        }

        /// <summary>
        /// Gets the grid results using server side filter asynchronously
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="model">Grid Request Model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Grid Result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> GetUsingServerSideFilterAsync(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // Same query shape and body as the generic form, decoded into GridFilterResultModel.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync("api/timeemployees/getusingserversidefilter?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, model), "GetUsingServerSideFilterAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84923);
        }

        /// <summary>
        /// Gets the grid results using server side filter asynchronously
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="model">Grid Request Model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetUsingServerSideFilterAsync(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // Undecoded grid response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/getusingserversidefilter?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, model);
        }

        /// <summary>
        /// Gets the grid results using server side filter
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="model">Grid Request Model</param>
        /// <returns>The Grid Result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> GetUsingServerSideFilter(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetUsingServerSideFilterAsync(includeAllStatus, managerId, model));
        }

        /// <summary>
        /// Gets the team grid results using server side filter asynchronously
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="model">Grid Request Model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Grid Result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetMyTeamUsingServerSideFilterAsyncAs<TT>(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // The team grid uses the same query shape as the full grid; only the route segment
            // differs. For example, false and 3 give
            // "getmyteamusingserversidefilter?includeAllStatus=False&managerId=3".
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/timeemployees/getmyteamusingserversidefilter?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, model), "GetMyTeamUsingServerSideFilterAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84958);
        }

        /// <summary>
        /// Gets the team grid results using server side filter
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="model">Grid Request Model</param>
        /// <returns>The Grid Result.</returns>
        public virtual PelmeviaResult<TT> GetMyTeamUsingServerSideFilterAs<TT>(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetMyTeamUsingServerSideFilterAsyncAs<TT>(includeAllStatus, managerId, model));
        }

        /// <summary>
        /// Gets the team grid results using server side filter asynchronously
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="model">Grid Request Model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Grid Result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> GetMyTeamUsingServerSideFilterAsync(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // Same team route and body, decoded into GridFilterResultModel.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync("api/timeemployees/getmyteamusingserversidefilter?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, model), "GetMyTeamUsingServerSideFilterAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 84980);
        }

        /// <summary>
        /// Gets the team grid results using server side filter asynchronously
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="model">Grid Request Model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetMyTeamUsingServerSideFilterAsync(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // Undecoded team grid response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/getmyteamusingserversidefilter?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, model);
        }

        /// <summary>
        /// Gets the team grid results using server side filter
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="model">Grid Request Model</param>
        /// <returns>The Grid Result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> GetMyTeamUsingServerSideFilter(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetMyTeamUsingServerSideFilterAsync(includeAllStatus, managerId, model));
        }

        /// <summary>
        /// Gets the status of the team asynchronously
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<string>> GetMyTeamStatusAsync(bool includeAllStatus, int managerId)
        {
            // A POST with a null body: every input travels in the query string, and the result is
            // decoded as a string.
            return await DecodePelmeviaResult<string>(Client.PostAsync("api/timeemployees/getmyteamstatus?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, null), "GetMyTeamStatusAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85016);
        }

        /// <summary>
        /// Gets the status of the team asynchronously
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetMyTeamStatusAsync(bool includeAllStatus, int managerId)
        {
            // Undecoded team status response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/getmyteamstatus?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, null);
        }

        /// <summary>
        /// Gets the status of the team
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <returns>The Result.</returns>
        public virtual PelmeviaResult<string> GetMyTeamStatus(bool includeAllStatus, int managerId)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetMyTeamStatusAsync(includeAllStatus, managerId));
        }

        /// <summary>
        /// Get list of TimeEmployeeVirtualDtoModel
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <returns>A task that represents the asynchronous operation. The list of TimeEmployee Virtual Models.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetTimeEmployeeListForEmployeeViewPageAsyncAs<TT>(bool includeAllStatus, int managerId) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeVirtualDtoModel
        {
            // A POST with a null body; the two filters travel in the query string in the same form
            // as the grid calls. The mixed-case route segment is sent exactly as written.
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/timeemployees/GetTimeEmployeeListForEmployeeViewPage?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, null), "GetTimeEmployeeListForEmployeeViewPageAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85051);
        }

        /// <summary>
        /// Get list of TimeEmployeeVirtualDtoModel
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <returns>The list of TimeEmployee Virtual Models.</returns>
        public virtual PelmeviaResult<List<TT>> GetTimeEmployeeListForEmployeeViewPageAs<TT>(bool includeAllStatus, int managerId) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeVirtualDtoModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeListForEmployeeViewPageAsyncAs<TT>(includeAllStatus, managerId));
        }

        /// <summary>
        /// Get list of TimeEmployeeVirtualDtoModel
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <returns>A task that represents the asynchronous operation. The list of TimeEmployee Virtual Models.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeVirtualDtoModel>>> GetTimeEmployeeListForEmployeeViewPageAsync(bool includeAllStatus, int managerId)
        {
            // Same route and query, decoded into a list of the base virtual model.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeVirtualDtoModel>>(Client.PostAsync("api/timeemployees/GetTimeEmployeeListForEmployeeViewPage?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, null), "GetTimeEmployeeListForEmployeeViewPageAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85073);
        }

        /// <summary>
        /// Get list of TimeEmployeeVirtualDtoModel
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeListForEmployeeViewPageAsync(bool includeAllStatus, int managerId)
        {
            // Undecoded response for the view page list; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/GetTimeEmployeeListForEmployeeViewPage?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, null);
        }

        /// <summary>
        /// Get list of TimeEmployeeVirtualDtoModel
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <returns>The list of TimeEmployee Virtual Models.</returns>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeVirtualDtoModel>> GetTimeEmployeeListForEmployeeViewPage(bool includeAllStatus, int managerId)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeListForEmployeeViewPageAsync(includeAllStatus, managerId));
        }

        /// <summary>
        /// Get list of PushClockTimeEmployeeAssignmentModel
        /// </summary>
        /// <param name="clockSN">Clock Serial Number</param>
        /// <returns>A task that represents the asynchronous operation. The list of PushClockTimeEmployee Assignment Models.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetPushClockTimeEmployeeAssignmentListForClockPageAsyncAs<TT>(string clockSN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTimeEmployeeAssignmentModel
        {
            // The clock serial number goes into a query value after passing through Client.In; the
            // body is null.
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/timeemployees/GetPushClockTimeEmployeeAssignmentListForClockPage?clockSN=" + Client.In("clockSN", clockSN), null), "GetPushClockTimeEmployeeAssignmentListForClockPageAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85107);
        }

        /// <summary>
        /// Get list of PushClockTimeEmployeeAssignmentModel
        /// </summary>
        /// <param name="clockSN">Clock Serial Number</param>
        /// <returns>The list of PushClockTimeEmployee Assignment Models.</returns>
        public virtual PelmeviaResult<List<TT>> GetPushClockTimeEmployeeAssignmentListForClockPageAs<TT>(string clockSN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTimeEmployeeAssignmentModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetPushClockTimeEmployeeAssignmentListForClockPageAsyncAs<TT>(clockSN));
        }

        /// <summary>
        /// Get list of PushClockTimeEmployeeAssignmentModel
        /// </summary>
        /// <param name="clockSN">Clock Serial Number</param>
        /// <returns>A task that represents the asynchronous operation. The list of PushClockTimeEmployee Assignment Models.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockTimeEmployeeAssignmentModel>>> GetPushClockTimeEmployeeAssignmentListForClockPageAsync(string clockSN)
        {
            // Same route and query, decoded into a list of the base assignment model.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockTimeEmployeeAssignmentModel>>(Client.PostAsync("api/timeemployees/GetPushClockTimeEmployeeAssignmentListForClockPage?clockSN=" + Client.In("clockSN", clockSN), null), "GetPushClockTimeEmployeeAssignmentListForClockPageAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85127);
        }

        /// <summary>
        /// Get list of PushClockTimeEmployeeAssignmentModel
        /// </summary>
        /// <param name="clockSN">Clock Serial Number</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetPushClockTimeEmployeeAssignmentListForClockPageAsync(string clockSN)
        {
            // Undecoded clock assignment response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/GetPushClockTimeEmployeeAssignmentListForClockPage?clockSN=" + Client.In("clockSN", clockSN), null);
        }

        /// <summary>
        /// Get list of PushClockTimeEmployeeAssignmentModel
        /// </summary>
        /// <param name="clockSN">Clock Serial Number</param>
        /// <returns>The list of PushClockTimeEmployee Assignment Models.</returns>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockTimeEmployeeAssignmentModel>> GetPushClockTimeEmployeeAssignmentListForClockPage(string clockSN)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetPushClockTimeEmployeeAssignmentListForClockPageAsync(clockSN));
        }

        /// <summary>
        /// Get list of PushClockTimeEmployeeAssignmentModel
        /// </summary>
        /// <returns>A task that represents the asynchronous operation. The list of PushClockTimeEmployee Assignment Models.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetPushClockTimeEmployeeAssignmentListForNewClockPageAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTimeEmployeeAssignmentModel
        {
            // The new clock page variant takes no serial number, so the route has no query string
            // at all and the body is null.
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/timeemployees/GetPushClockTimeEmployeeAssignmentListForNewClockPage", null), "GetPushClockTimeEmployeeAssignmentListForNewClockPageAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85158);
        }

        /// <summary>
        /// Get list of PushClockTimeEmployeeAssignmentModel
        /// </summary>
        /// <returns>The list of PushClockTimeEmployee Assignment Models.</returns>
        public virtual PelmeviaResult<List<TT>> GetPushClockTimeEmployeeAssignmentListForNewClockPageAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.PushClockTimeEmployeeAssignmentModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetPushClockTimeEmployeeAssignmentListForNewClockPageAsyncAs<TT>());
        }

        /// <summary>
        /// Get list of PushClockTimeEmployeeAssignmentModel
        /// </summary>
        /// <returns>A task that represents the asynchronous operation. The list of PushClockTimeEmployee Assignment Models.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockTimeEmployeeAssignmentModel>>> GetPushClockTimeEmployeeAssignmentListForNewClockPageAsync()
        {
            // Same route, decoded into a list of the base assignment model.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockTimeEmployeeAssignmentModel>>(Client.PostAsync("api/timeemployees/GetPushClockTimeEmployeeAssignmentListForNewClockPage", null), "GetPushClockTimeEmployeeAssignmentListForNewClockPageAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85176);
        }

        /// <summary>
        /// Get list of PushClockTimeEmployeeAssignmentModel
        /// </summary>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetPushClockTimeEmployeeAssignmentListForNewClockPageAsync()
        {
            // Undecoded response for the new clock page list; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/GetPushClockTimeEmployeeAssignmentListForNewClockPage", null);
        }

        /// <summary>
        /// Get list of PushClockTimeEmployeeAssignmentModel
        /// </summary>
        /// <returns>The list of PushClockTimeEmployee Assignment Models.</returns>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockTimeEmployeeAssignmentModel>> GetPushClockTimeEmployeeAssignmentListForNewClockPage()
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetPushClockTimeEmployeeAssignmentListForNewClockPageAsync());
        }

        /// <summary>
        /// Get list of RoleTimeEmployeeAssignmentModel
        /// </summary>
        /// <param name="roleId">Role Id</param>
        /// <returns>A task that represents the asynchronous operation. The list of RoleTimeEmployee Assignment Models.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetTimeEmployeeAssignmentListForRolePageAsyncAs<TT>(int roleId) where TT : Pelmevia.MobileAsset.DTO.WT.RoleTimeEmployeeAssignmentModel
        {
            // The role id is appended as digits: roleId 4 gives
            // "GetTimeEmployeeAssignmentListForRolePage?roleId=4". The body is null.
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/timeemployees/GetTimeEmployeeAssignmentListForRolePage?roleId=" + roleId, null), "GetTimeEmployeeAssignmentListForRolePageAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85206);
        }

        /// <summary>
        /// Get list of RoleTimeEmployeeAssignmentModel
        /// </summary>
        /// <param name="roleId">Role Id</param>
        /// <returns>The list of RoleTimeEmployee Assignment Models.</returns>
        public virtual PelmeviaResult<List<TT>> GetTimeEmployeeAssignmentListForRolePageAs<TT>(int roleId) where TT : Pelmevia.MobileAsset.DTO.WT.RoleTimeEmployeeAssignmentModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeAssignmentListForRolePageAsyncAs<TT>(roleId));
        }

        /// <summary>
        /// Get list of RoleTimeEmployeeAssignmentModel
        /// </summary>
        /// <param name="roleId">Role Id</param>
        /// <returns>A task that represents the asynchronous operation. The list of RoleTimeEmployee Assignment Models.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.RoleTimeEmployeeAssignmentModel>>> GetTimeEmployeeAssignmentListForRolePageAsync(int roleId)
        {
            // Same route and query, decoded into a list of the base role assignment model.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.RoleTimeEmployeeAssignmentModel>>(Client.PostAsync("api/timeemployees/GetTimeEmployeeAssignmentListForRolePage?roleId=" + roleId, null), "GetTimeEmployeeAssignmentListForRolePageAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85226);
        }

        /// <summary>
        /// Get list of RoleTimeEmployeeAssignmentModel
        /// </summary>
        /// <param name="roleId">Role Id</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeAssignmentListForRolePageAsync(int roleId)
        {
            // Undecoded role assignment response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/GetTimeEmployeeAssignmentListForRolePage?roleId=" + roleId, null);
        }

        /// <summary>
        /// Get list of RoleTimeEmployeeAssignmentModel
        /// </summary>
        /// <param name="roleId">Role Id</param>
        /// <returns>The list of RoleTimeEmployee Assignment Models.</returns>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.RoleTimeEmployeeAssignmentModel>> GetTimeEmployeeAssignmentListForRolePage(int roleId)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeAssignmentListForRolePageAsync(roleId));
        }

        /// <summary>
        /// Get work time employee
        /// </summary>
        /// <param name="id">The employee ID.</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetTimeEmployeeByIdAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel
        {
            // The id becomes the last path segment: id 42 gives "api/timeemployees/42". Dates in
            // the returned model are not passed through In by this method.
            return await DecodePelmeviaResult<TT>(Client.GetAsync("api/timeemployees/" + id), "GetTimeEmployeeByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85258);
        }

        /// <summary>
        /// Get work time employee
        /// </summary>
        /// <param name="id">The employee ID.</param>
        public virtual PelmeviaResult<TT> GetTimeEmployeeByIdAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeByIdAsyncAs<TT>(id));
        }

        /// <summary>
        /// Get work time employee
        /// </summary>
        /// <param name="id">The employee ID.</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel>> GetTimeEmployeeByIdAsync(int id)
        {
            // Same route, decoded into the base employee model.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel>(Client.GetAsync("api/timeemployees/" + id), "GetTimeEmployeeByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85278);
        }

        /// <summary>
        /// Get work time employee
        /// </summary>
        /// <param name="id">The employee ID.</param>
        /// <returns>The http response message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeByIdAsync(int id)
        {
            // Undecoded employee response; the caller reads and disposes it.
            return await Client.GetAsync("api/timeemployees/" + id);
        }

        /// <summary>
        /// Get work time employee
        /// </summary>
        /// <param name="id">The employee ID.</param>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel> GetTimeEmployeeById(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeByIdAsync(id));
        }

        /// <summary>
        /// Get work time employee site
        /// </summary>
        /// <param name="id">The employee ID.</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetTimeEmployeeSiteByIdAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSiteModel
        {
            // The site lookup uses the "site" segment before the id: id 42 gives
            // "api/timeemployees/site/42".
            return await DecodePelmeviaResult<TT>(Client.GetAsync("api/timeemployees/site/" + id), "GetTimeEmployeeSiteByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85310);
        }

        /// <summary>
        /// Get work time employee site
        /// </summary>
        /// <param name="id">The employee ID.</param>
        public virtual PelmeviaResult<TT> GetTimeEmployeeSiteByIdAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSiteModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeSiteByIdAsyncAs<TT>(id));
        }

        /// <summary>
        /// Get work time employee site
        /// </summary>
        /// <param name="id">The employee ID.</param>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSiteModel>> GetTimeEmployeeSiteByIdAsync(int id)
        {
            // Same site route, decoded into the base site model.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSiteModel>(Client.GetAsync("api/timeemployees/site/" + id), "GetTimeEmployeeSiteByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85330);
        }

        /// <summary>
        /// Get work time employee site
        /// </summary>
        /// <param name="id">The employee ID.</param>
        /// <returns>The http response message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeSiteByIdAsync(int id)
        {
            // Undecoded site response; the caller reads and disposes it.
            return await Client.GetAsync("api/timeemployees/site/" + id);
        }

        /// <summary>
        /// Get work time employee site
        /// </summary>
        /// <param name="id">The employee ID.</param>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeSiteModel> GetTimeEmployeeSiteById(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeSiteByIdAsync(id));
        }

        /// <summary>
        /// Gets the current Time Employee from the UserId
        /// </summary>
        /// <param name="sUserId">The user ID.</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetTimeEmployeeByUserIdAsyncAs<TT>(string sUserId) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel
        {
            // The user id is a string, so it goes through Client.In before being placed after
            // "getbyuserid/" in the path.
            return await DecodePelmeviaResult<TT>(Client.GetAsync("api/timeemployees/getbyuserid/" + Client.In("sUserId", sUserId)), "GetTimeEmployeeByUserIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85362);
        }

        /// <summary>
        /// Gets the current Time Employee from the UserId
        /// </summary>
        /// <param name="sUserId">The user ID.</param>
        /// <returns>The Result.</returns>
        public virtual PelmeviaResult<TT> GetTimeEmployeeByUserIdAs<TT>(string sUserId) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeByUserIdAsyncAs<TT>(sUserId));
        }

        /// <summary>
        /// Gets the current Time Employee from the UserId
        /// </summary>
        /// <param name="sUserId">The user ID.</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel>> GetTimeEmployeeByUserIdAsync(string sUserId)
        {
            // Same route, decoded into the base employee model.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel>(Client.GetAsync("api/timeemployees/getbyuserid/" + Client.In("sUserId", sUserId)), "GetTimeEmployeeByUserIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85382);
        }

        /// <summary>
        /// Gets the current Time Employee from the UserId
        /// </summary>
        /// <param name="sUserId">The user ID.</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTimeEmployeeByUserIdAsync(string sUserId)
        {
            // Undecoded response for the user id lookup; the caller reads and disposes it.
            return await Client.GetAsync("api/timeemployees/getbyuserid/" + Client.In("sUserId", sUserId));
        }

        /// <summary>
        /// Gets the current Time Employee from the UserId
        /// </summary>
        /// <param name="sUserId">The user ID.</param>
        /// <returns>The Result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel> GetTimeEmployeeByUserId(string sUserId)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTimeEmployeeByUserIdAsync(sUserId));
        }

        /// <summary>
        /// Creates or updates a new time employee.
        /// </summary>
        /// <param name="employee">Time Employee model</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> PostAsyncAs<TT>(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel employee) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel
        {
			// Dates are adjusted only when TimeZoneDifference is not null; with no difference the
			// model is sent as given. The caller's model is changed in place, so sending the same
			// instance again passes its dates through In a second time.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				employee = In(employee);
			}
            // Create and update share this POST route; the model sent is the instance adjusted
            // above.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/timeemployees", employee), "PostAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85417);
        }

        /// <summary>
        /// Creates or updates a new time employee.
        /// </summary>
        /// <param name="employee">Time Employee model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<TT> PostAs<TT>(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel employee) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel
        {
            // Blocks until the generic post completes; the adjustment happens inside the async
            // form, so it is not repeated here.
            return Microsoft.Threading.AsyncPump.Run(()=> PostAsyncAs<TT>(employee));
        }

        /// <summary>
        /// Creates or updates a new time employee.
        /// </summary>
        /// <param name="employee">Time Employee model</param>
        /// <returns>The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel>> PostAsync(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel employee)
        {
			// Same rule as the generic post: adjustment only when TimeZoneDifference is not null,
			// applied to the caller's instance.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				employee = In(employee);
			}
            // Same route as the generic post, decoded into the base employee model.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel>(Client.PostAsync("api/timeemployees", employee), "PostAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85439);
        }

        /// <summary>
        /// Creates or updates a new time employee.
        /// </summary>
        /// <param name="employee">Time Employee model</param>
        /// <returns>A task that represents the asynchronous operation. The http response messages as Task.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawPostAsync(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel employee)
        {
			// The raw form applies the same adjustment before sending, so raw and decoded posts
			// send the same dates.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				employee = In(employee);
			}
            // Undecoded response for the post; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees", employee);
        }

        /// <summary>
        /// Creates or updates a new time employee.
        /// </summary>
        /// <param name="employee">Time Employee model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel> Post(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel employee)
        {
            // Blocks until PostAsync completes; the adjustment runs once, inside PostAsync.
            return Microsoft.Threading.AsyncPump.Run(()=> PostAsync(employee));
        }

        /// <summary>
        /// Updates a time employee.
        /// </summary>
        /// <param name="employee">Time Employee model</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> PutAsyncAs<TT>(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel employee) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel
        {
			// PUT follows the same adjustment rule as POST: only when TimeZoneDifference is not
			// null, and on the caller's instance.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				employee = In(employee);
			}
            // PUT uses the same route as POST, without an id in the path; the employee is
            // identified by the model in the body.
            return await DecodePelmeviaResult<TT>(Client.PutAsync("api/timeemployees", employee), "PutAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85476);
        }

        /// <summary>
        /// Updates a time employee.
        /// </summary>
        /// <param name="employee">Time Employee model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<TT> PutAs<TT>(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel employee) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel
        {
            // Blocks until the generic put completes; the adjustment runs once, inside the async
            // form.
            return Microsoft.Threading.AsyncPump.Run(()=> PutAsyncAs<TT>(employee));
        }

        /// <summary>
        /// Updates a time employee.
        /// </summary>
        /// <param name="employee">Time Employee model</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel>> PutAsync(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel employee)
        {
			// Same adjustment rule as the generic put.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				employee = In(employee);
			}
            // Same route and verb as the generic put, decoded into the base employee model.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel>(Client.PutAsync("api/timeemployees", employee), "PutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85498);
        }

        /// <summary>
        /// Updates a time employee.
        /// </summary>
        /// <param name="employee">Time Employee model</param>
        /// <returns>The http response messages.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawPutAsync(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel employee)
        {
			// The raw put also adjusts, so raw and decoded puts send the same dates.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				employee = In(employee);
			}
            // Undecoded response for the put; the caller reads and disposes it.
            return await Client.PutAsync("api/timeemployees", employee);
        }

        /// <summary>
        /// Updates a time employee.
        /// </summary>
        /// <param name="employee">Time Employee model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel> Put(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel employee)
        {
            // Blocks until PutAsync completes; the adjustment runs once, inside PutAsync.
            return Microsoft.Threading.AsyncPump.Run(()=> PutAsync(employee));
        }

        /// <summary>
        /// Re-Invite TimeEmployee
        /// </summary>
        /// <param name="id">TimeEmployee ID</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> ReinviteTimeEmployeeAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel
        {
            // The id travels as a query value with a null body: id 9 gives
            // "reinvitetimeemployee?id=9".
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/timeemployees/reinvitetimeemployee?id=" + id, null), "ReinviteTimeEmployeeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85532);
        }

        /// <summary>
        /// Re-Invite TimeEmployee
        /// </summary>
        /// <param name="id">TimeEmployee ID</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<TT> ReinviteTimeEmployeeAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> ReinviteTimeEmployeeAsyncAs<TT>(id));
        }

        /// <summary>
        /// Re-Invite TimeEmployee
        /// </summary>
        /// <param name="id">TimeEmployee ID</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel>> ReinviteTimeEmployeeAsync(int id)
        {
            // Same route and query, decoded into the base employee model.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel>(Client.PostAsync("api/timeemployees/reinvitetimeemployee?id=" + id, null), "ReinviteTimeEmployeeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85552);
        }

        /// <summary>
        /// Re-Invite TimeEmployee
        /// </summary>
        /// <param name="id">TimeEmployee ID</param>
        /// <returns>A task that represents the asynchronous operation. The http response messages.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawReinviteTimeEmployeeAsync(int id)
        {
            // Undecoded reinvite response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/reinvitetimeemployee?id=" + id, null);
        }

        /// <summary>
        /// Re-Invite TimeEmployee
        /// </summary>
        /// <param name="id">TimeEmployee ID</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeModel> ReinviteTimeEmployee(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> ReinviteTimeEmployeeAsync(id));
        }

        /// <summary>
        /// Creates or updates a new time employee rate.
        /// </summary>
        /// <param name="payRate">Time Employee Rate model</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> SavePayRateAsyncAs<TT>(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel payRate) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel
        {
			// A pay rate saved on its own gets the same adjustment it would get inside an
			// employee, and only its RateEffectiveDate changes. The caller's instance is modified.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				payRate = In(payRate);
			}
            // Create and update of a rate share this route; the body is the adjusted instance.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/timeemployees/SavePayRate", payRate), "SavePayRateAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85587);
        }

        /// <summary>
        /// Creates or updates a new time employee rate.
        /// </summary>
        /// <param name="payRate">Time Employee Rate model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<TT> SavePayRateAs<TT>(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel payRate) where TT : Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> SavePayRateAsyncAs<TT>(payRate));
        }

        /// <summary>
        /// Creates or updates a new time employee rate.
        /// </summary>
        /// <param name="payRate">Time Employee Rate model</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel>> SavePayRateAsync(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel payRate)
        {
			// Same adjustment rule as the generic pay rate save.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				payRate = In(payRate);
			}
            // Same route, decoded into the base rate history model.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel>(Client.PostAsync("api/timeemployees/SavePayRate", payRate), "SavePayRateAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85609);
        }

        /// <summary>
        /// Creates or updates a new time employee rate.
        /// </summary>
        /// <param name="payRate">Time Employee Rate model</param>
        /// <returns>A task that represents the asynchronous operation. The http response messages as Task.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawSavePayRateAsync(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel payRate)
        {
			// The raw save also adjusts, so raw and decoded saves send the same date.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				payRate = In(payRate);
			}
            // Undecoded pay rate response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/SavePayRate", payRate);
        }

        /// <summary>
        /// Creates or updates a new time employee rate.
        /// </summary>
        /// <param name="payRate">Time Employee Rate model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel> SavePayRate(Pelmevia.MobileAsset.DTO.WT.TimeEmployeeRateHistoryModel payRate)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> SavePayRateAsync(payRate));
        }

        /// <summary>
        /// Save time employee clocks
        /// </summary>
        /// <param name="timeEmployeeClocks">Time employee clocks</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> SaveTimeEmployeeClocksAsyncAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeClockModel> timeEmployeeClocks) where TT : Pelmevia.Common.Class.WtResult
        {
            // The clock list is sent as given; no date adjustment is applied to clock models on
            // this path. The result is a list of WtResult entries rather than the saved models.
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/timeemployees/SaveTimeEmployeeClocks", timeEmployeeClocks), "SaveTimeEmployeeClocksAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85642);
        }

        /// <summary>
        /// Save time employee clocks
        /// </summary>
        /// <param name="timeEmployeeClocks">Time employee clocks</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<List<TT>> SaveTimeEmployeeClocksAs<TT>(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeClockModel> timeEmployeeClocks) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(()=> SaveTimeEmployeeClocksAsyncAs<TT>(timeEmployeeClocks));
        }

        /// <summary>
        /// Save time employee clocks
        /// </summary>
        /// <param name="timeEmployeeClocks">Time employee clocks</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> SaveTimeEmployeeClocksAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeClockModel> timeEmployeeClocks)
        {
            // Same route and body, decoded into a list of WtResult.
            return await DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(Client.PostAsync("api/timeemployees/SaveTimeEmployeeClocks", timeEmployeeClocks), "SaveTimeEmployeeClocksAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85660);
        }

        /// <summary>
        /// Save time employee clocks
        /// </summary>
        /// <param name="timeEmployeeClocks">Time employee clocks</param>
        /// <returns>A task that represents the asynchronous operation. The http response messages as Task.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawSaveTimeEmployeeClocksAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeClockModel> timeEmployeeClocks)
        {
            // Undecoded response for the clock save; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/SaveTimeEmployeeClocks", timeEmployeeClocks);
        }

        /// <summary>
        /// Save time employee clocks
        /// </summary>
        /// <param name="timeEmployeeClocks">Time employee clocks</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> SaveTimeEmployeeClocks(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.TimeEmployeeClockModel> timeEmployeeClocks)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> SaveTimeEmployeeClocksAsync(timeEmployeeClocks));
        }

        /// <summary>
        /// Deletes the specified employees.
        /// </summary>
        /// <param name="ids">The timeEmployee IDs.</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            // Each id becomes its own "ids" query key: [3, 5] gives
            // "api/timeemployees?ids=3&ids=5". An empty array leaves "api/timeemployees?" with no
            // ids, and a null array makes Select throw ArgumentNullException before any request is
            // sent.
            return await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/timeemployees?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())), "DeleteAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85690);
        }

        /// <summary>
        /// Deletes the specified employees.
        /// </summary>
        /// <param name="ids">The timeEmployee IDs.</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            // Blocks until the generic delete completes; the same null and empty array rules
            // apply.
            return Microsoft.Threading.AsyncPump.Run(()=> DeleteAsyncAs<TT>(ids));
        }

        /// <summary>
        /// Deletes the specified employees.
        /// </summary>
        /// <param name="ids">The timeEmployee IDs.</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteAsync(int[] ids)
        {
            // Same query encoding as the generic delete, decoded into a list of WtResult.
            return await DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(Client.DeleteAsync("api/timeemployees?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())), "DeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85710);
        }

        /// <summary>
        /// Deletes the specified employees.
        /// </summary>
        /// <param name="ids">The timeEmployee IDs.</param>
        /// <returns>A task that represents the asynchronous operation. The http response messages as Task.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            // Undecoded delete response with the same query encoding; the caller reads and
            // disposes it.
            return await Client.DeleteAsync("api/timeemployees?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()));
        }

        /// <summary>
        /// Deletes the specified employees.
        /// </summary>
        /// <param name="ids">The timeEmployee IDs.</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> Delete(int[] ids)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> DeleteAsync(ids));
        }

        /// <summary>
        /// Bulk invite the specified TimeEmployee IDs.
        /// </summary>
        /// <param name="ids">The employee IDs.</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> BulkInviteAsyncAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            // Bulk invite uses the same repeated "ids" encoding as delete, on a POST with a null
            // body: [3, 5] gives "bulkinvite?ids=3&ids=5". A null array throws before sending.
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/timeemployees/bulkinvite?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()), null), "BulkInviteAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85742);
        }

        /// <summary>
        /// Bulk invite the specified TimeEmployee IDs.
        /// </summary>
        /// <param name="ids">The employee IDs.</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<List<TT>> BulkInviteAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(()=> BulkInviteAsyncAs<TT>(ids));
        }

        /// <summary>
        /// Bulk invite the specified TimeEmployee IDs.
        /// </summary>
        /// <param name="ids">The employee IDs.</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> BulkInviteAsync(int[] ids)
        {
            // Same route and encoding, decoded into a list of WtResult.
            return await DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(Client.PostAsync("api/timeemployees/bulkinvite?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()), null), "BulkInviteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85762);
        }

        /// <summary>
        /// Bulk invite the specified TimeEmployee IDs.
        /// </summary>
        /// <param name="ids">The employee IDs.</param>
        /// <returns>A task that represents the asynchronous operation. The http response messages.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawBulkInviteAsync(int[] ids)
        {
            // Undecoded bulk invite response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/bulkinvite?" + string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()), null);
        }

        /// <summary>
        /// Bulk invite the specified TimeEmployee IDs.
        /// </summary>
        /// <param name="ids">The employee IDs.</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> BulkInvite(int[] ids)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> BulkInviteAsync(ids));
        }

        /// <summary>
        /// Bulk invite the specified TimeEmployees.
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> BulkInviteBackgroudAsyncAs<TT>(Pelmevia.MobileAsset.DTO.InviteRequest request) where TT : Pelmevia.Common.Class.WtResult
        {
            // The background invite sends its request in the body rather than as ids in the query.
            // The route literal is sent exactly as written, so any change to it must match the
            // server route.
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/timeemployees/bulkinvite-aync", request), "BulkInviteBackgroudAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85793);
        }

        /// <summary>
        /// Bulk invite the specified TimeEmployees.
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<List<TT>> BulkInviteBackgroudAs<TT>(Pelmevia.MobileAsset.DTO.InviteRequest request) where TT : Pelmevia.Common.Class.WtResult
        {
            return Microsoft.Threading.AsyncPump.Run(()=> BulkInviteBackgroudAsyncAs<TT>(request));
        }

        /// <summary>
        /// Bulk invite the specified TimeEmployees.
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns>A task that represents the asynchronous operation. The result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> BulkInviteBackgroudAsync(Pelmevia.MobileAsset.DTO.InviteRequest request)
        {
            // Same route and body, decoded into a list of WtResult.
            return await DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>(Client.PostAsync("api/timeemployees/bulkinvite-aync", request), "BulkInviteBackgroudAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85811);
        }

        /// <summary>
        /// Bulk invite the specified TimeEmployees.
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns>A task that represents the asynchronous operation. The http response messages as Task.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawBulkInviteBackgroudAsync(Pelmevia.MobileAsset.DTO.InviteRequest request)
        {
            // Undecoded response for the background invite; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/bulkinvite-aync", request);
        }

        /// <summary>
        /// Bulk invite the specified TimeEmployees.
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> BulkInviteBackgroud(Pelmevia.MobileAsset.DTO.InviteRequest request)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> BulkInviteBackgroudAsync(request));
        }

        /// <summary>
        /// Gets the bulk invite status
        /// </summary>
        /// <returns>A task that represents the asynchronous operation. The result</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetBulkInviteStatusAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.ImportStatus
        {
            // Reads the status of the bulk invite; nothing is sent but the route.
            return await DecodePelmeviaResult<TT>(Client.GetAsync("api/timeemployees/bulkinvite/status"), "GetBulkInviteStatusAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85840);
        }

        /// <summary>
        /// Gets the bulk invite status
        /// </summary>
        /// <returns>The result</returns>
        public virtual PelmeviaResult<TT> GetBulkInviteStatusAs<TT>() where TT : Pelmevia.MobileAsset.DTO.ImportStatus
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetBulkInviteStatusAsyncAs<TT>());
        }

        /// <summary>
        /// Gets the bulk invite status
        /// </summary>
        /// <returns>A task that represents the asynchronous operation. The result</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.ImportStatus>> GetBulkInviteStatusAsync()
        {
            // Same status route, decoded into ImportStatus.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.ImportStatus>(Client.GetAsync("api/timeemployees/bulkinvite/status"), "GetBulkInviteStatusAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85858);
        }

        /// <summary>
        /// Gets the bulk invite status
        /// </summary>
        /// <returns>A task that represents the asynchronous operation. The http response messages</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetBulkInviteStatusAsync()
        {
            // Undecoded status response; the caller reads and disposes it.
            return await Client.GetAsync("api/timeemployees/bulkinvite/status");
        }

        /// <summary>
        /// Gets the bulk invite status
        /// </summary>
        /// <returns>The result</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.ImportStatus> GetBulkInviteStatus()
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetBulkInviteStatusAsync());
        }

        /// <summary>
        /// Clears the bulk invite status
        /// </summary>
        /// <returns>A task that represents the asynchronous operation. The result</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<bool>> ClearBulkInviteStatusAsync()
        {
            // Clearing the status is a POST with a null body, decoded as a bool.
            return await DecodePelmeviaResult<bool>(Client.PostAsync("api/timeemployees/bulkinvite/status/clear", null), "ClearBulkInviteStatusAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85888);
        }

        /// <summary>
        /// Clears the bulk invite status
        /// </summary>
        /// <returns>A task that represents the asynchronous operation. The http response messages</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawClearBulkInviteStatusAsync()
        {
            // Undecoded response for the clear; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/bulkinvite/status/clear", null);
        }

        /// <summary>
        /// Clears the bulk invite status
        /// </summary>
        /// <returns>The result</returns>
        public virtual PelmeviaResult<bool> ClearBulkInviteStatus()
        {
            return Microsoft.Threading.AsyncPump.Run(()=> ClearBulkInviteStatusAsync());
        }

        /// <summary>
        /// Streams the grid results as CSV using server side filter asynchronously
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="request">The grid stream request model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> StreamGridRequestCSVAsync(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridStreamRequestModel request)
        {
            // Decoded with DecodeResult rather than DecodePelmeviaResult, so the value handed back is
            // an HttpResponseMessage, not a PelmeviaResult. The CSV content is read from that response
            // by the caller, who also disposes it. The query uses the same form as the grid calls.
            return await DecodeResult<HttpResponseMessage>(Client.PostAsync("api/timeemployees/streamgridrequestcsv?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, request), "StreamGridRequestCSVAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85928);
        }

        /// <summary>
        /// Streams the grid results as CSV using server side filter asynchronously
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="request">The grid stream request model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawStreamGridRequestCSVAsync(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridStreamRequestModel request)
        {
            // The raw form sends the same request and skips DecodeResult; the caller reads and
            // disposes the response.
            return await Client.PostAsync("api/timeemployees/streamgridrequestcsv?includeAllStatus=" + includeAllStatus + "&managerId=" + managerId, request);
        }

        /// <summary>
        /// Streams the grid results as CSV using server side filter
        /// </summary>
        /// <param name="includeAllStatus">Include terminated employees (true to include terminated employees)</param>
        /// <param name="managerId">ID of the manager</param>
        /// <param name="request">The grid stream request model</param>
        /// <returns>The Http Response Message.</returns>
        public virtual System.Net.Http.HttpResponseMessage StreamGridRequestCSV(bool includeAllStatus, int managerId, Pelmevia.MobileAsset.DTO.GridStreamRequestModel request)
        {
            // Blocks until the stream call completes and returns the response itself; the caller
            // still owns and disposes it.
            return Microsoft.Threading.AsyncPump.Run(()=> StreamGridRequestCSVAsync(includeAllStatus, managerId, request));
        }

        /// <summary>
        /// Gets the total employee count.
        /// </summary>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<int>> GetTotalEmployeeCountAsync()
        {
            // The count is decoded as an int; no arguments are sent.
            return await DecodePelmeviaResult<int>(Client.GetAsync("api/timeemployees/total-employee-count"), "GetTotalEmployeeCountAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 85978);
        }

        /// <summary>
        /// Gets the total employee count.
        /// </summary>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetTotalEmployeeCountAsync()
        {
            // Undecoded count response; the caller reads and disposes it.
            return await Client.GetAsync("api/timeemployees/total-employee-count");
        }

        /// <summary>
        /// Gets the total employee count.
        /// </summary>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<int> GetTotalEmployeeCount()
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetTotalEmployeeCountAsync());
        }

        /// <summary>
        /// Update employee's home address
        /// </summary>
        /// <param name="request">Address model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> UpdateTimeEmployeeAddressAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AddressModel request) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // The address model goes in the body unchanged; which employee it applies to comes
            // from the model, since the route has no id.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/timeemployees/update-address", request), "UpdateTimeEmployeeAddressAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86007);
        }

        /// <summary>
        /// Update employee's home address
        /// </summary>
        /// <param name="request">Address model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<TT> UpdateTimeEmployeeAddressAs<TT>(Pelmevia.MobileAsset.DTO.AddressModel request) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateTimeEmployeeAddressAsyncAs<TT>(request));
        }

        /// <summary>
        /// Update employee's home address
        /// </summary>
        /// <param name="request">Address model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdateTimeEmployeeAddressAsync(Pelmevia.MobileAsset.DTO.AddressModel request)
        {
            // Same route and body, decoded into Results.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/timeemployees/update-address", request), "UpdateTimeEmployeeAddressAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86025);
        }

        /// <summary>
        /// Update employee's home address
        /// </summary>
        /// <param name="request">Address model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawUpdateTimeEmployeeAddressAsync(Pelmevia.MobileAsset.DTO.AddressModel request)
        {
            // Undecoded address response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/update-address", request);
        }

        /// <summary>
        /// Update employee's home address
        /// </summary>
        /// <param name="request">Address model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> UpdateTimeEmployeeAddress(Pelmevia.MobileAsset.DTO.AddressModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateTimeEmployeeAddressAsync(request));
        }

        /// <summary>
        /// Update employee's work phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> UpdateWorkPhoneAsyncAs<TT>(Pelmevia.MobileAsset.DTO.PhoneModel request) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // The three phone updates share PhoneModel, so the route segment alone decides which
            // phone is written; a call to the wrong method updates the wrong number.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/timeemployees/update-work-phone", request), "UpdateWorkPhoneAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86054);
        }

        /// <summary>
        /// Update employee's work phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<TT> UpdateWorkPhoneAs<TT>(Pelmevia.MobileAsset.DTO.PhoneModel request) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateWorkPhoneAsyncAs<TT>(request));
        }

        /// <summary>
        /// Update employee's work phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdateWorkPhoneAsync(Pelmevia.MobileAsset.DTO.PhoneModel request)
        {
            // Same work phone route, decoded into Results.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/timeemployees/update-work-phone", request), "UpdateWorkPhoneAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86072);
        }

        /// <summary>
        /// Update employee's work phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawUpdateWorkPhoneAsync(Pelmevia.MobileAsset.DTO.PhoneModel request)
        {
            // Undecoded work phone response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/update-work-phone", request);
        }

        /// <summary>
        /// Update employee's work phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> UpdateWorkPhone(Pelmevia.MobileAsset.DTO.PhoneModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateWorkPhoneAsync(request));
        }

        /// <summary>
        /// Update employee's home phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> UpdateHomePhoneAsyncAs<TT>(Pelmevia.MobileAsset.DTO.PhoneModel request) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Home phone route; the body is the same PhoneModel type as for the work and cell
            // phones.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/timeemployees/update-home-phone", request), "UpdateHomePhoneAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86101);
        }

        /// <summary>
        /// Update employee's home phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<TT> UpdateHomePhoneAs<TT>(Pelmevia.MobileAsset.DTO.PhoneModel request) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateHomePhoneAsyncAs<TT>(request));
        }

        /// <summary>
        /// Update employee's home phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdateHomePhoneAsync(Pelmevia.MobileAsset.DTO.PhoneModel request)
        {
            // Same home phone route, decoded into Results.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/timeemployees/update-home-phone", request), "UpdateHomePhoneAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86119);
        }

        /// <summary>
        /// Update employee's home phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawUpdateHomePhoneAsync(Pelmevia.MobileAsset.DTO.PhoneModel request)
        {
            // Undecoded home phone response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/update-home-phone", request);
        }

        /// <summary>
        /// Update employee's home phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> UpdateHomePhone(Pelmevia.MobileAsset.DTO.PhoneModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateHomePhoneAsync(request));
        }

        /// <summary>
        /// Update employee's cell phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> UpdateCellPhoneAsyncAs<TT>(Pelmevia.MobileAsset.DTO.PhoneModel request) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Cell phone route; the body is the same PhoneModel type as for the work and home
            // phones.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/timeemployees/update-cell-phone", request), "UpdateCellPhoneAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86148);
        }

        /// <summary>
        /// Update employee's cell phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<TT> UpdateCellPhoneAs<TT>(Pelmevia.MobileAsset.DTO.PhoneModel request) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateCellPhoneAsyncAs<TT>(request));
        }

        /// <summary>
        /// Update employee's cell phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdateCellPhoneAsync(Pelmevia.MobileAsset.DTO.PhoneModel request)
        {
            // Same cell phone route, decoded into Results.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/timeemployees/update-cell-phone", request), "UpdateCellPhoneAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86166);
        }

        /// <summary>
        /// Update employee's cell phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawUpdateCellPhoneAsync(Pelmevia.MobileAsset.DTO.PhoneModel request)
        {
            // Undecoded cell phone response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/update-cell-phone", request);
        }

        /// <summary>
        /// Update employee's cell phone
        /// </summary>
        /// <param name="request">Phone model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> UpdateCellPhone(Pelmevia.MobileAsset.DTO.PhoneModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateCellPhoneAsync(request));
        }

        /// <summary>
        /// Update employee's profile picture.
        /// </summary>
        /// <param name="employeeId">Employee Id</param>
        /// <param name="attachmentId">The attachment id.</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> UpdateProfilePictureAsyncAs<TT>(int employeeId, int attachmentId) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Both ids are path segments, employee first and attachment second: 7 and 15 give
            // "update-profile-picture/7/15". Swapping the arguments sends a different route
            // without error here. The body is null.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/timeemployees/update-profile-picture/" + employeeId + "/" + attachmentId, null), "UpdateProfilePictureAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86197);
        }

        /// <summary>
        /// Update employee's profile picture.
        /// </summary>
        /// <param name="employeeId">Employee Id</param>
        /// <param name="attachmentId">The attachment id.</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<TT> UpdateProfilePictureAs<TT>(int employeeId, int attachmentId) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateProfilePictureAsyncAs<TT>(employeeId, attachmentId));
        }

        /// <summary>
        /// Update employee's profile picture.
        /// </summary>
        /// <param name="employeeId">Employee Id</param>
        /// <param name="attachmentId">The attachment id.</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdateProfilePictureAsync(int employeeId, int attachmentId)
        {
            // Same route and segment order, decoded into Results.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/timeemployees/update-profile-picture/" + employeeId + "/" + attachmentId, null), "UpdateProfilePictureAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86219);
        }

        /// <summary>
        /// Update employee's profile picture.
        /// </summary>
        /// <param name="employeeId">Employee Id</param>
        /// <param name="attachmentId">The attachment id.</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawUpdateProfilePictureAsync(int employeeId, int attachmentId)
        {
            // Undecoded profile picture response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/update-profile-picture/" + employeeId + "/" + attachmentId, null);
        }

        /// <summary>
        /// Update employee's profile picture.
        /// </summary>
        /// <param name="employeeId">Employee Id</param>
        /// <param name="attachmentId">The attachment id.</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> UpdateProfilePicture(int employeeId, int attachmentId)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateProfilePictureAsync(employeeId, attachmentId));
        }

        /// <summary>
        /// Update employee's time zone
        /// </summary>
        /// <param name="employeeId">Employee Id</param>
        /// <param name="timeZone">The time zone of the employee.</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<bool>> UpdateTimeZoneAsync(int employeeId, string timeZone)
        {
            // The time zone string goes through Client.In before becoming the last path segment,
            // after the employee id. The result is decoded as a bool.
            return await DecodePelmeviaResult<bool>(Client.PostAsync("api/timeemployees/update-time-zone/" + employeeId + "/" + Client.In("timeZone", timeZone), null), "UpdateTimeZoneAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86255);
        }

        /// <summary>
        /// Update employee's time zone
        /// </summary>
        /// <param name="employeeId">Employee Id</param>
        /// <param name="timeZone">The time zone of the employee.</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawUpdateTimeZoneAsync(int employeeId, string timeZone)
        {
            // Undecoded time zone response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/update-time-zone/" + employeeId + "/" + Client.In("timeZone", timeZone), null);
        }

        /// <summary>
        /// Update employee's time zone
        /// </summary>
        /// <param name="employeeId">Employee Id</param>
        /// <param name="timeZone">The time zone of the employee.</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<bool> UpdateTimeZone(int employeeId, string timeZone)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> UpdateTimeZoneAsync(employeeId, timeZone));
        }

        /// <summary>
        /// Post a model to mass update employees
        /// </summary>
        /// <param name="model">Employee mass update DTO model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable result.</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<int>> PostMassUpdateAssetsAsync(Pelmevia.MobileAsset.DTO.WT.EmployeeMassUpdateModel model)
        {
            // The mass update model goes in the body and the result is decoded as an int.
            return await DecodePelmeviaResult<int>(Client.PostAsync("api/timeemployees/mass-update", model), "PostMassUpdateAssetsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86289);
        }

        /// <summary>
        /// Post a model to mass update employees
        /// </summary>
        /// <param name="model">Employee mass update DTO model</param>
        /// <returns>A task that represents the asynchronous operation. The waitable Http Response Message.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawPostMassUpdateAssetsAsync(Pelmevia.MobileAsset.DTO.WT.EmployeeMassUpdateModel model)
        {
            // Undecoded mass update response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/mass-update", model);
        }

        /// <summary>
        /// Post a model to mass update employees
        /// </summary>
        /// <param name="model">Employee mass update DTO model</param>
        /// <returns>The result.</returns>
        public virtual PelmeviaResult<int> PostMassUpdateAssets(Pelmevia.MobileAsset.DTO.WT.EmployeeMassUpdateModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> PostMassUpdateAssetsAsync(model));
        }

        /// <summary>
        /// Get change logs using server side filter
        /// </summary>
        /// <param name="gridRequestModel">Grid Request Model</param>
        /// <returns>A task that represents the asynchronous operation. List of changelog history</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetChangeLogsUsingServerSideFilterAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel) where TT : Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel
        {
            // The grid model goes in the body; the result is a list of change log entries, not a
            // grid result.
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/timeemployees/changelog/GetChangeLogsUsingServerSideFilter", gridRequestModel), "GetChangeLogsUsingServerSideFilterAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86345);
        }

        /// <summary>
        /// Get change logs using server side filter
        /// </summary>
        /// <param name="gridRequestModel">Grid Request Model</param>
        /// <returns>List of changelog history</returns>
        public virtual PelmeviaResult<List<TT>> GetChangeLogsUsingServerSideFilterAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel) where TT : Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetChangeLogsUsingServerSideFilterAsyncAs<TT>(gridRequestModel));
        }

        /// <summary>
        /// Get change logs using server side filter
        /// </summary>
        /// <param name="gridRequestModel">Grid Request Model</param>
        /// <returns>A task that represents the asynchronous operation. List of changelog history</returns>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel>>> GetChangeLogsUsingServerSideFilterAsync(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            // Same route and body, decoded into a list of the base change log model.
            return await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel>>(Client.PostAsync("api/timeemployees/changelog/GetChangeLogsUsingServerSideFilter", gridRequestModel), "GetChangeLogsUsingServerSideFilterAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 86417);
        }

        /// <summary>
        /// Get change logs using server side filter
        /// </summary>
        /// <param name="gridRequestModel">Grid Request Model</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetChangeLogsUsingServerSideFilterAsync(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            // Undecoded change log response; the caller reads and disposes it.
            return await Client.PostAsync("api/timeemployees/changelog/GetChangeLogsUsingServerSideFilter", gridRequestModel);
        }

        /// <summary>
        /// Get change logs using server side filter
        /// </summary>
        /// <param name="gridRequestModel">Grid Request Model</param>
        /// <returns>List of changelog history</returns>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ChangeLogDatabaseResponseModel>> GetChangeLogsUsingServerSideFilter(Pelmevia.MobileAsset.DTO.GridRequestModel gridRequestModel)
        {
            return Microsoft.Threading.AsyncPump.Run(()=> GetChangeLogsUsingServerSideFilterAsync(gridRequestModel));
        }

        /// <summary>
        /// The IClientBase members are implemented explicitly and forward to the base, so code
        /// holding the interface sees the same client, log and response the base holds, with no
        /// second copy kept here.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient	IClientBase.Client
        {
            get { return base.Client; }
        }

        Pelmevia.Common.Interface.IPelmeviaLogging	IClientBase.Log
        {
            get { return base.Log; }
        }

        /// <summary>
        /// Returns whatever the base holds in Response; this class never sets it.
        /// </summary>
        System.Net.Http.HttpResponseMessage	IClientBase.Response
        {
            get { return base.Response; }
        }

        /// <summary>
        /// Forwards to the base unchanged, so the message format is decided by the base class
        /// alone.
        /// </summary>
        string IClientBase.ExtractMessages(List<Pelmevia.Common.Class.WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }
}
