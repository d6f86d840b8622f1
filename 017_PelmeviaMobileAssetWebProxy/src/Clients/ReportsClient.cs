namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    using Microsoft.Threading;

    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.Common.Reports.DTO;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;



    /// <summary>
    /// The reports client.
    /// </summary>
    public class ReportsClient : ClientExtensions, IReportsClient, IClientBase
    {
        /// <summary>
        /// Uses a new PelmeviaTraceLogging as the log and passes no time zone id to the base.
        /// </summary>
        public ReportsClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging())
        {
        }


        /// <summary>
        /// timezoneInfoId may be null, and it is passed to the base unchanged.
        /// </summary>
        public ReportsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }



        /// <summary>
        /// Gets the specific report.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will return the specific report given the report (serial) id.
        public virtual async Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT : PelmeviaReportConfiguration
        {
            // The request task is handed to DecodePelmeviaResult without being awaited, so the
            // request is already under way when that method awaits and decodes it. For id 42 the
            // path is "api/reports/42". ResetAsync sends a POST to this same path, so only the
            // HTTP verb tells reading a report apart from resetting it.
            var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync("api/reports/" + id)); return result;
        }

        public virtual PelmeviaResult<TT> GetAs<TT>(int id) where TT : PelmeviaReportConfiguration
        {
            // AsyncPump.Run blocks the calling thread until the task finishes and runs the async
            // continuations on that thread. Every blocking form in this class uses this pattern
            // rather than waiting on .Result.
            return AsyncPump.Run(() => this.GetAsyncAs<TT>(id));
        }


        public virtual async Task<PelmeviaResult<PelmeviaReportConfiguration>> GetAsync(int id)
        {
            var result = await this.DecodePelmeviaResult<PelmeviaReportConfiguration>(this.Client.GetAsync("api/reports/" + id)); return result;
        }

        /// <summary>
        /// The raw forms return the HttpResponseMessage undecoded and undisposed. The caller owns
        /// it and is responsible for disposing it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync(int id)
        {
            var asyncResult = await this.Client.GetAsync("api/reports/" + id); return asyncResult;
        }

        public virtual PelmeviaResult<PelmeviaReportConfiguration> Get(int id)
        {
            return AsyncPump.Run(() => this.GetAsync(id));
        }



        /// <summary>
        /// Get all the reports (for selection).
        /// </summary>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will return all the reports.
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : ReportListModel
        {
            // TT only picks the element type the response list is decoded into. The request is
            // identical to the one GetAsync() sends.
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/reports")); return result;
        }

        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : ReportListModel
        {
            return AsyncPump.Run(() => this.GetAsyncAs<TT>());
        }


        public virtual async Task<PelmeviaResult<List<ReportListModel>>> GetAsync()
        {
            var result = await this.DecodePelmeviaResult<List<ReportListModel>>(this.Client.GetAsync("api/reports")); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            var asyncResult = await this.Client.GetAsync("api/reports"); return asyncResult;
        }

        public virtual PelmeviaResult<List<ReportListModel>> Get()
        {
            return AsyncPump.Run(() => this.GetAsync());
        }



        /// <summary>
        /// Get inventory label for an item.
        /// </summary>
        /// <param name="itemId">
        /// The item Id.
        /// </param>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will print the label with information on the given item and size.
        public virtual async Task<PelmeviaResult<TT>> GetInventoryLabelAsyncAs<TT>(int itemId) where TT : PelmeviaReportConfiguration
        {
            // For itemId 15 the path is "api/reports/inventory/15".
            var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync("api/reports/inventory/" + itemId)); return result;
        }

        public virtual PelmeviaResult<TT> GetInventoryLabelAs<TT>(int itemId) where TT : PelmeviaReportConfiguration
        {
            return AsyncPump.Run(() => this.GetInventoryLabelAsyncAs<TT>(itemId));
        }


        public virtual async Task<PelmeviaResult<PelmeviaReportConfiguration>> GetInventoryLabelAsync(int itemId)
        {
            var result = await this.DecodePelmeviaResult<PelmeviaReportConfiguration>(this.Client.GetAsync("api/reports/inventory/" + itemId)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetInventoryLabelAsync(int itemId)
        {
            var asyncResult = await this.Client.GetAsync("api/reports/inventory/" + itemId); return asyncResult;
        }

        public virtual PelmeviaResult<PelmeviaReportConfiguration> GetInventoryLabel(int itemId)
        {
            return AsyncPump.Run(() => this.GetInventoryLabelAsync(itemId));
        }



        /// <summary>
        /// Gets notification report.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="type">The type (whether this is for item or order)</param>
        /// <param name="quantity">The quantity (whether this is for item or order)</param>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will print the notification with information on the given item.
        public virtual async Task<PelmeviaResult<TT>> GetNotificationAsyncAs<TT>(int id, int type, int quantity) where TT : PelmeviaReportConfiguration
        {
            // Although it is named Get, this call is a POST with no body. All three values go in
            // the path in the order id, type, quantity: 42, 1, 3 gives
            // "api/reports/notification/42/1/3". Nothing here checks that order, so swapped
            // arguments still build a well-formed path.
            var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/reports/notification/" + id + "/" + type + "/" + quantity, null)); return result;
        }

        public virtual PelmeviaResult<TT> GetNotificationAs<TT>(int id, int type, int quantity) where TT : PelmeviaReportConfiguration
        {
            return AsyncPump.Run(() => this.GetNotificationAsyncAs<TT>(id, type, quantity));
        }


        public virtual async Task<PelmeviaResult<PelmeviaReportConfiguration>> GetNotificationAsync(int id, int type, int quantity)
        {
            var result = await this.DecodePelmeviaResult<PelmeviaReportConfiguration>(this.Client.PostAsync("api/reports/notification/" + id + "/" + type + "/" + quantity, null)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetNotificationAsync(int id, int type, int quantity)
        {
            var asyncResult = await this.Client.PostAsync("api/reports/notification/" + id + "/" + type + "/" + quantity, null); return asyncResult;
        }

        public virtual PelmeviaResult<PelmeviaReportConfiguration> GetNotification(int id, int type, int quantity)
        {
            return AsyncPump.Run(() => this.GetNotificationAsync(id, type, quantity));
        }



        /// <summary>
        /// Gets schedule report.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will print the schedule with information on the given item.
        public virtual async Task<PelmeviaResult<TT>> GetScheduleAsyncAs<TT>(int id) where TT : PelmeviaReportConfiguration
        {
            // This is also a POST with a null body, like the notification call. The verb is part
            // of the request sent, so switching to GetAsync would send a different request.
            var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/reports/schedule/" + id, null)); return result;
        }

        public virtual PelmeviaResult<TT> GetScheduleAs<TT>(int id) where TT : PelmeviaReportConfiguration
        {
            return AsyncPump.Run(() => this.GetScheduleAsyncAs<TT>(id));
        }


        public virtual async Task<PelmeviaResult<PelmeviaReportConfiguration>> GetScheduleAsync(int id)
        {
            var result = await this.DecodePelmeviaResult<PelmeviaReportConfiguration>(this.Client.PostAsync("api/reports/schedule/" + id, null)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetScheduleAsync(int id)
        {
            var asyncResult = await this.Client.PostAsync("api/reports/schedule/" + id, null); return asyncResult;
        }

        public virtual PelmeviaResult<PelmeviaReportConfiguration> GetSchedule(int id)
        {
            return AsyncPump.Run(() => this.GetScheduleAsync(id));
        }



        /// <summary>
        /// Gets order schedule report.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will print the schedule with information on the given order.
        public virtual async Task<PelmeviaResult<TT>> GetOrderScheduleAsyncAs<TT>(int id) where TT : PelmeviaReportConfiguration
        {
            // This differs from the schedule call only in the "orderschedule" segment: id 9 gives
            // "api/reports/orderschedule/9".
            var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/reports/orderschedule/" + id, null)); return result;
        }

        public virtual PelmeviaResult<TT> GetOrderScheduleAs<TT>(int id) where TT : PelmeviaReportConfiguration
        {
            return AsyncPump.Run(() => this.GetOrderScheduleAsyncAs<TT>(id));
        }


        public virtual async Task<PelmeviaResult<PelmeviaReportConfiguration>> GetOrderScheduleAsync(int id)
        {
            var result = await this.DecodePelmeviaResult<PelmeviaReportConfiguration>(this.Client.PostAsync("api/reports/orderschedule/" + id, null)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetOrderScheduleAsync(int id)
        {
            var asyncResult = await this.Client.PostAsync("api/reports/orderschedule/" + id, null); return asyncResult;
        }

        public virtual PelmeviaResult<PelmeviaReportConfiguration> GetOrderSchedule(int id)
        {
            return AsyncPump.Run(() => this.GetOrderScheduleAsync(id));
        }
        /// <summary>
        /// Gets reports by signature, removing duplicates. This is to ensure only the duplicates based on signature are returned.
        /// </summary>
        /// <param name="signatureId">Signature Id</param>
        public virtual async Task<PelmeviaResult<List<TT>>> GetBySignatureAsyncAs<TT>(int signatureId) where TT : ReportListModel
        {
            // The id goes in the path, so signatureId 5 gives "api/reports/by-signature/5". The
            // multi form below sends a list in the body instead.
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/reports/by-signature/" + signatureId)); return result;
        }

        public virtual PelmeviaResult<List<TT>> GetBySignatureAs<TT>(int signatureId) where TT : ReportListModel
        {
            return AsyncPump.Run(() => this.GetBySignatureAsyncAs<TT>(signatureId));
        }


        public virtual async Task<PelmeviaResult<List<ReportListModel>>> GetBySignatureAsync(int signatureId)
        {
            var result = await this.DecodePelmeviaResult<List<ReportListModel>>(this.Client.GetAsync("api/reports/by-signature/" + signatureId)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetBySignatureAsync(int signatureId)
        {
            var asyncResult = await this.Client.GetAsync("api/reports/by-signature/" + signatureId); return asyncResult;
        }

        public virtual PelmeviaResult<List<ReportListModel>> GetBySignature(int signatureId)
        {
            return AsyncPump.Run(() => this.GetBySignatureAsync(signatureId));
        }
        /// <summary>
        /// Gets reports by signatures, removing duplicates. This is to ensure only the duplicates based on signature are returned.
        /// </summary>
        /// <param name="signatureId">Signature Id</param>
        public virtual async Task<PelmeviaResult<List<TT>>> GetBySignatureMultiAsyncAs<TT>(List<int> signatureId) where TT : ReportListModel
        {
            // The ids travel in the request body rather than the path, which is why this read uses
            // POST. The list is passed through as given. This client does no de-duplication and no
            // check for an empty list.
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/reports/by-signature/multi", signatureId)); return result;
        }

        public virtual PelmeviaResult<List<TT>> GetBySignatureMultiAs<TT>(List<int> signatureId) where TT : ReportListModel
        {
            return AsyncPump.Run(() => this.GetBySignatureMultiAsyncAs<TT>(signatureId));
        }


        public virtual async Task<PelmeviaResult<List<ReportListModel>>> GetBySignatureMultiAsync(List<int> signatureId)
        {
            var result = await this.DecodePelmeviaResult<List<ReportListModel>>(this.Client.PostAsync("api/reports/by-signature/multi", signatureId)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetBySignatureMultiAsync(List<int> signatureId)
        {
            var asyncResult = await this.Client.PostAsync("api/reports/by-signature/multi", signatureId); return asyncResult;
        }

        public virtual PelmeviaResult<List<ReportListModel>> GetBySignatureMulti(List<int> signatureId)
        {
            return AsyncPump.Run(() => this.GetBySignatureMultiAsync(signatureId));
        }
        /// <summary>
        /// Gets reports by cateogry Id.
        /// </summary>
        /// <param name="categoryId">category Id</param>
        public virtual async Task<PelmeviaResult<List<TT>>> GetByCategoryAsyncAs<TT>(int categoryId) where TT : ReportListModel
        {
            // For categoryId 3 the path is "api/reports/by-category/3".
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/reports/by-category/" + categoryId)); return result;
        }

        public virtual PelmeviaResult<List<TT>> GetByCategoryAs<TT>(int categoryId) where TT : ReportListModel
        {
            return AsyncPump.Run(() => this.GetByCategoryAsyncAs<TT>(categoryId));
        }


        public virtual async Task<PelmeviaResult<List<ReportListModel>>> GetByCategoryAsync(int categoryId)
        {
            var result = await this.DecodePelmeviaResult<List<ReportListModel>>(this.Client.GetAsync("api/reports/by-category/" + categoryId)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetByCategoryAsync(int categoryId)
        {
            var asyncResult = await this.Client.GetAsync("api/reports/by-category/" + categoryId); return asyncResult;
        }

        public virtual PelmeviaResult<List<ReportListModel>> GetByCategory(int categoryId)
        {
            return AsyncPump.Run(() => this.GetByCategoryAsync(categoryId));
        }

        /// <summary>
        /// Get all the reports without any personal filters.
        /// </summary>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will return all the reports.
        public virtual async Task<PelmeviaResult<List<TT>>> GetAllReportsAsyncAs<TT>() where TT : ReportListModel
        {
            // "all" is a fixed segment directly under api/reports, at the same level as the
            // numeric id used by GetAsync(int).
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/reports/all")); return result;
        }

        public virtual PelmeviaResult<List<TT>> GetAllReportsAs<TT>() where TT : ReportListModel
        {
            return AsyncPump.Run(() => this.GetAllReportsAsyncAs<TT>());
        }


        public virtual async Task<PelmeviaResult<List<ReportListModel>>> GetAllReportsAsync()
        {
            var result = await this.DecodePelmeviaResult<List<ReportListModel>>(this.Client.GetAsync("api/reports/all")); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAllReportsAsync()
        {
            var asyncResult = await this.Client.GetAsync("api/reports/all"); return asyncResult;
        }

        public virtual PelmeviaResult<List<ReportListModel>> GetAllReports()
        {
            return AsyncPump.Run(() => this.GetAllReportsAsync());
        }



        /// <summary>
        /// Post (make) a new report. This is really the core of this project.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will attempt to create a new report given the report config (report and detail entries).
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(PelmeviaReportConfiguration model) where TT : PelmeviaReportConfiguration
        {
            // The model parameter is the base configuration type even in the generic form. TT only
            // chooses the type the response is decoded into, so any derived model goes out through
            // the same call.
            var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/reports", model)); return result;
        }

        public virtual PelmeviaResult<TT> PostAs<TT>(PelmeviaReportConfiguration model) where TT : PelmeviaReportConfiguration
        {
            return AsyncPump.Run(() => this.PostAsyncAs<TT>(model));
        }


        public virtual async Task<PelmeviaResult<PelmeviaReportConfiguration>> PostAsync(PelmeviaReportConfiguration model)
        {
            var result = await this.DecodePelmeviaResult<PelmeviaReportConfiguration>(this.Client.PostAsync("api/reports", model)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawPostAsync(PelmeviaReportConfiguration model)
        {
            var asyncResult = await this.Client.PostAsync("api/reports", model); return asyncResult;
        }

        public virtual PelmeviaResult<PelmeviaReportConfiguration> Post(PelmeviaReportConfiguration model)
        {
            return AsyncPump.Run(() => this.PostAsync(model));
        }



        /// <summary>
        /// Post (Save) report content for the Perdiem and Per Mile/Minute report template.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will save report content.
        public virtual async Task<PelmeviaResult<TT>> PostReportDetailsAsyncAs<TT>(ReportListModel model) where TT : ReportListModel
        {
            // The body here is a ReportListModel posted to "save/report-details", not the
            // PelmeviaReportConfiguration that PostAsync sends to "api/reports".
            var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/reports/save/report-details", model)); return result;
        }

        public virtual PelmeviaResult<TT> PostReportDetailsAs<TT>(ReportListModel model) where TT : ReportListModel
        {
            return AsyncPump.Run(() => this.PostReportDetailsAsyncAs<TT>(model));
        }


        public virtual async Task<PelmeviaResult<ReportListModel>> PostReportDetailsAsync(ReportListModel model)
        {
            var result = await this.DecodePelmeviaResult<ReportListModel>(this.Client.PostAsync("api/reports/save/report-details", model)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawPostReportDetailsAsync(ReportListModel model)
        {
            var asyncResult = await this.Client.PostAsync("api/reports/save/report-details", model); return asyncResult;
        }

        public virtual PelmeviaResult<ReportListModel> PostReportDetails(ReportListModel model)
        {
            return AsyncPump.Run(() => this.PostReportDetailsAsync(model));
        }


        public virtual async Task<PelmeviaResult<List<TT>>> GetReportsAsyncAs<TT>() where TT : ReportListModel
        {
            // With no search term the path ends at "api/reports/search" with no trailing slash or
            // segment, unlike the string overload.
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/reports/search")); return result;
        }

        public virtual PelmeviaResult<List<TT>> GetReportsAs<TT>() where TT : ReportListModel
        {
            return AsyncPump.Run(() => this.GetReportsAsyncAs<TT>());
        }


        public virtual async Task<PelmeviaResult<List<ReportListModel>>> GetReportsAsync()
        {
            var result = await this.DecodePelmeviaResult<List<ReportListModel>>(this.Client.GetAsync("api/reports/search")); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetReportsAsync()
        {
            var asyncResult = await this.Client.GetAsync("api/reports/search"); return asyncResult;
        }

        public virtual PelmeviaResult<List<ReportListModel>> GetReports()
        {
            return AsyncPump.Run(() => this.GetReportsAsync());
        }



        /// <summary>
        /// Gets report by search.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will send back the reports that match what the user typed in.
        public virtual async Task<PelmeviaResult<List<TT>>> GetReportsAsyncAs<TT>(string value) where TT : ReportListModel
        {
            // Whatever In returns is appended directly after "search/". This method does not add
            // the raw value to the path itself.
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/reports/search/" + this.Client.In("value", value))); return result;
        }

        public virtual PelmeviaResult<List<TT>> GetReportsAs<TT>(string value) where TT : ReportListModel
        {
            return AsyncPump.Run(() => this.GetReportsAsyncAs<TT>(value));
        }


        public virtual async Task<PelmeviaResult<List<ReportListModel>>> GetReportsAsync(string value)
        {
            var result = await this.DecodePelmeviaResult<List<ReportListModel>>(this.Client.GetAsync("api/reports/search/" + this.Client.In("value", value))); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetReportsAsync(string value)
        {
            var asyncResult = await this.Client.GetAsync("api/reports/search/" + this.Client.In("value", value)); return asyncResult;
        }

        public virtual PelmeviaResult<List<ReportListModel>> GetReports(string value)
        {
            return AsyncPump.Run(() => this.GetReportsAsync(value));
        }


        public virtual async Task<PelmeviaResult<List<TT>>> GetCategoriesAsyncAs<TT>() where TT : ReportCategoryModel
        {
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/reports/categories")); return result;
        }

        public virtual PelmeviaResult<List<TT>> GetCategoriesAs<TT>() where TT : ReportCategoryModel
        {
            return AsyncPump.Run(() => this.GetCategoriesAsyncAs<TT>());
        }


        public virtual async Task<PelmeviaResult<List<ReportCategoryModel>>> GetCategoriesAsync()
        {
            var result = await this.DecodePelmeviaResult<List<ReportCategoryModel>>(this.Client.GetAsync("api/reports/categories")); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetCategoriesAsync()
        {
            var asyncResult = await this.Client.GetAsync("api/reports/categories"); return asyncResult;
        }

        public virtual PelmeviaResult<List<ReportCategoryModel>> GetCategories()
        {
            return AsyncPump.Run(() => this.GetCategoriesAsync());
        }


        public virtual async Task<PelmeviaResult<List<TT>>> GetDateRangesAsyncAs<TT>() where TT : ReportDateRangeModel
        {
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/reports/date-ranges")); return result;
        }

        public virtual PelmeviaResult<List<TT>> GetDateRangesAs<TT>() where TT : ReportDateRangeModel
        {
            return AsyncPump.Run(() => this.GetDateRangesAsyncAs<TT>());
        }


        public virtual async Task<PelmeviaResult<List<ReportDateRangeModel>>> GetDateRangesAsync()
        {
            var result = await this.DecodePelmeviaResult<List<ReportDateRangeModel>>(this.Client.GetAsync("api/reports/date-ranges")); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetDateRangesAsync()
        {
            var asyncResult = await this.Client.GetAsync("api/reports/date-ranges"); return asyncResult;
        }

        public virtual PelmeviaResult<List<ReportDateRangeModel>> GetDateRanges()
        {
            return AsyncPump.Run(() => this.GetDateRangesAsync());
        }


        public virtual async Task<PelmeviaResult<List<TT>>> GetDateRangesWithPayPeriodsAsyncAs<TT>() where TT : ReportDateRangeModel
        {
            // This differs from GetDateRanges only in the path segment "date-ranges-pay-periods".
            // The decoded element type is the same.
            var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/reports/date-ranges-pay-periods")); return result;
        }

        public virtual PelmeviaResult<List<TT>> GetDateRangesWithPayPeriodsAs<TT>() where TT : ReportDateRangeModel
        {
            return AsyncPump.Run(() => this.GetDateRangesWithPayPeriodsAsyncAs<TT>());
        }


        public virtual async Task<PelmeviaResult<List<ReportDateRangeModel>>> GetDateRangesWithPayPeriodsAsync()
        {
            var result = await this.DecodePelmeviaResult<List<ReportDateRangeModel>>(this.Client.GetAsync("api/reports/date-ranges-pay-periods")); return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetDateRangesWithPayPeriodsAsync()
        {
            var asyncResult = await this.Client.GetAsync("api/reports/date-ranges-pay-periods"); return asyncResult;
        }

        public virtual PelmeviaResult<List<ReportDateRangeModel>> GetDateRangesWithPayPeriods()
        {
            return AsyncPump.Run(() => this.GetDateRangesWithPayPeriodsAsync());
        }



        /// <summary>
        /// Resets the user's (temporary) report.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will clear the current user's temporary report table for a fresh slate.
        public virtual async Task<PelmeviaResult<int>> ResetAsync(int id)
        {
            // This is the same path GetAsync(int) reads from, but sent as a POST with no body.
            // Changing the verb to GET would turn a reset into a read of the report. The body is
            // decoded as an int.
            var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync("api/reports/" + id, null)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawResetAsync(int id)
        {
            var asyncResult = await this.Client.PostAsync("api/reports/" + id, null); return asyncResult;
        }

        public virtual PelmeviaResult<int> Reset(int id)
        {
            return AsyncPump.Run(() => this.ResetAsync(id));
        }



        /// <summary>
        /// Undo the last change made.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// The Pelmevia Result.
        /// </returns>
        /// This method will undo the last change made.. which is stored in a history table.
        public virtual async Task<PelmeviaResult<int>> UndoAsync(int id)
        {
            // For id 42 the path is "api/reports/undo/42". Each call is a separate POST, so
            // calling it twice sends two undo requests.
            var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync("api/reports/undo/" + id, null)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawUndoAsync(int id)
        {
            var asyncResult = await this.Client.PostAsync("api/reports/undo/" + id, null); return asyncResult;
        }

        public virtual PelmeviaResult<int> Undo(int id)
        {
            return AsyncPump.Run(() => this.UndoAsync(id));
        }

        /// <summary>
        /// Print the item label with the letting.
        /// </summary>
        /// <param name="itemId">item id</param>
        /// <returns>The Pelmevia Result</returns>
        /// This method will print the item label based on the letting.
        public virtual async Task<PelmeviaResult<String>> PrintItemLabelAsync(int itemId)
        {
            // The path is built as "api/reports/print/item-label" + "/" + itemId, so itemId 7
            // gives "api/reports/print/item-label/7". The body is decoded as a string.
            var result = await this.DecodePelmeviaResult<String>(this.Client.PostAsync("api/reports/print/item-label" + "/" + itemId, null)); return result;
        }

        public virtual async Task<HttpResponseMessage> RawPrintItemLabelAsync(int itemId)
        {
            var asyncResult = await this.Client.PostAsync("api/reports/print/item-label" + "/" + itemId, null); return asyncResult;
        }

        public virtual PelmeviaResult<String> PrintItemLabel(int itemId)
        {
            return AsyncPump.Run(() => this.PrintItemLabelAsync(itemId));
        }


        /// <summary>
        /// The IClientBase members are implemented explicitly, so they are reachable only through
        /// an IClientBase reference. Each one only forwards to the inherited member of the same
        /// name.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get { return this.Client; }
        }

        IPelmeviaLogging IClientBase.Log
        {
            get { return this.Log; }
        }

        HttpResponseMessage IClientBase.Response
        {
            get { return this.Response; }
        }

        /// <summary>
        /// Forwards the list to the inherited ExtractMessages and returns its result unchanged.
        /// </summary>
        String IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return this.ExtractMessages(Messages);
        }
    }
}
