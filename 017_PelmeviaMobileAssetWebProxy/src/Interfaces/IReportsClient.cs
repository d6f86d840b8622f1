using Pelmevia.Common.Class;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.MobileAsset.DTO;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Interface to support Reports List/Get Operations
    /// Note: To create a clone of this interface, click on the interface name
    ///  and hit F12. Then use Refactor:Rename and Refactor:Pull Members Up to
    ///  move the operations and rename to the new client interface
    /// </summary>
    public interface IReportsClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Asynchronously gets a specific report defaulted as a report DTO
        /// </summary>
        Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Synchronously gets a specific report defaulted as a report DTO
        /// </summary>
        PelmeviaResult<TT> GetAs<TT>(int id) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Asynchronously gets a specific report defaulted as a report DTO
        /// </summary>
        Task<PelmeviaResult<PelmeviaReportConfiguration>> GetAsync(int id);

        /// <summary>
        /// Synchronously gets a specific report defaulted as a report DTO
        /// </summary>
        PelmeviaResult<PelmeviaReportConfiguration> Get(int id);

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : ReportListModel;

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list obasic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : ReportListModel;

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        Task<PelmeviaResult<List<ReportListModel>>> GetAsync();

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        PelmeviaResult<List<ReportListModel>> Get();

        /// <summary>
        /// Asynchronously gets a specific report for the inventory label defaulted as a report DTO
        /// </summary>
        Task<PelmeviaResult<TT>> GetInventoryLabelAsyncAs<TT>(int itemId) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Synchronously gets a specific report for the inventory label defaulted as a report DTO
        /// </summary>
        PelmeviaResult<TT> GetInventoryLabelAs<TT>(int itemId) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Asynchronously gets a specific report for the inventory label defaulted as a report DTO
        /// </summary>
        Task<PelmeviaResult<PelmeviaReportConfiguration>> GetInventoryLabelAsync(int itemId);

        /// <summary>
        /// Synchronously gets a specific report for the inventory label defaulted as a report DTO
        /// </summary>
        PelmeviaResult<PelmeviaReportConfiguration> GetInventoryLabel(int itemId);

        /// <summary>
        /// Asynchronously gets a specific report defaulted as a report DTO 
        /// for a Notification Rule
        /// </summary>
        Task<PelmeviaResult<TT>> GetNotificationAsyncAs<TT>(int id, int type, int quantity) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Synchronously gets a specific report defaulted as a report DTO 
        /// for a Notification Rule
        /// </summary>
        PelmeviaResult<TT> GetNotificationAs<TT>(int id, int type, int quantity) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Asynchronously gets a specific report defaulted as a report DTO 
        /// for a Notification Rule
        /// </summary>
        Task<PelmeviaResult<PelmeviaReportConfiguration>> GetNotificationAsync(int id, int type, int quantity);

        /// <summary>
        /// Synchronously gets a specific report defaulted as a report DTO 
        /// for a Notification Rule
        /// </summary>
        PelmeviaResult<PelmeviaReportConfiguration> GetNotification(int id, int type, int quantity);

        /// <summary>
        /// Asynchronously gets a specific report for the scheduling defaulted as a report DTO
        /// </summary>
        Task<PelmeviaResult<TT>> GetScheduleAsyncAs<TT>(int id) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Synchronously gets a specific report for the scheduling defaulted as a report DTO
        /// </summary>
        PelmeviaResult<TT> GetScheduleAs<TT>(int id) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Asynchronously gets a specific report for the scheduling defaulted as a report DTO
        /// </summary>
        Task<PelmeviaResult<PelmeviaReportConfiguration>> GetScheduleAsync(int id);

        /// <summary>
        /// Synchronously gets a specific report for the scheduling defaulted as a report DTO
        /// </summary>
        PelmeviaResult<PelmeviaReportConfiguration> GetSchedule(int id);

        /// <summary>
        /// Asynchronously gets a specific report for the order/invoice scheduling defaulted as a report DTO
        /// </summary>
        Task<PelmeviaResult<TT>> GetOrderScheduleAsyncAs<TT>(int id) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Synchronously gets a specific report for the order/invoice scheduling defaulted as a report DTO
        /// </summary>
        PelmeviaResult<TT> GetOrderScheduleAs<TT>(int id) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Asynchronously gets a specific report for the order/invoice scheduling defaulted as a report DTO
        /// </summary>
        Task<PelmeviaResult<PelmeviaReportConfiguration>> GetOrderScheduleAsync(int id);

        /// <summary>
        /// Synchronously gets a specific report for the order/invoice scheduling defaulted as a report DTO
        /// </summary>
        PelmeviaResult<PelmeviaReportConfiguration> GetOrderSchedule(int id);

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetBySignatureAsyncAs<TT>(int signatureId) where TT : ReportListModel;

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list obasic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        PelmeviaResult<List<TT>> GetBySignatureAs<TT>(int signatureId) where TT : ReportListModel;

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        Task<PelmeviaResult<List<ReportListModel>>> GetBySignatureAsync(int signatureId);

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        PelmeviaResult<List<ReportListModel>> GetBySignature(int signatureId);




        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetBySignatureMultiAsyncAs<TT>(List<int> signatureId) where TT : ReportListModel;

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list obasic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        PelmeviaResult<List<TT>> GetBySignatureMultiAs<TT>(List<int> signatureId) where TT : ReportListModel;

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        Task<PelmeviaResult<List<ReportListModel>>> GetBySignatureMultiAsync(List<int> signatureId);

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        PelmeviaResult<List<ReportListModel>> GetBySignatureMulti(List<int> signatureId);





        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetByCategoryAsyncAs<TT>(int categoryId) where TT : ReportListModel;

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list obasic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        PelmeviaResult<List<TT>> GetByCategoryAs<TT>(int categoryId) where TT : ReportListModel;

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        Task<PelmeviaResult<List<ReportListModel>>> GetByCategoryAsync(int categoryId);

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        PelmeviaResult<List<ReportListModel>> GetByCategory(int categoryId);



        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllReportsAsyncAs<TT>() where TT : ReportListModel;

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list obasic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        PelmeviaResult<List<TT>> GetAllReportsAs<TT>() where TT : ReportListModel;

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        Task<PelmeviaResult<List<ReportListModel>>> GetAllReportsAsync();

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        PelmeviaResult<List<ReportListModel>> GetAllReports();

        /// <summary>
        /// Posts a new report asynchronously returning essentially the same 
        ///  structure we created by default as the report is a self-constructing
        ///  entity. This is supplied for you to abstract the DTO from existing
        ///  reports
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(PelmeviaReportConfiguration model) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Posts a new report synchronously returning essentially the same 
        ///  structure we created by default as the report is a self-constructing
        ///  entity. This is supplied for you to abstract the DTO from existing
        ///  reports
        /// </summary>
        PelmeviaResult<TT> PostAs<TT>(PelmeviaReportConfiguration model) where TT : PelmeviaReportConfiguration;

        /// <summary>
        /// Posts a new report asynchronously returning essentially the same 
        ///  structure we created by default as the report is a self-constructing
        ///  entity
        /// </summary>
        Task<PelmeviaResult<PelmeviaReportConfiguration>> PostAsync(PelmeviaReportConfiguration model);

        /// <summary>
        /// Posts a new report synchronously returning essentially the same 
        ///  structure we created by default as the report is a self-constructing
        ///  entity
        /// </summary>
        PelmeviaResult<PelmeviaReportConfiguration> Post(PelmeviaReportConfiguration model);

        /// <summary>
        /// Posts a new report asynchronously returning essentially the same 
        ///  structure we created by default as the report is a self-constructing
        ///  entity. This is supplied for you to abstract the DTO from existing
        ///  reports
        /// </summary>
        Task<PelmeviaResult<TT>> PostReportDetailsAsyncAs<TT>(ReportListModel model) where TT : ReportListModel;

        /// <summary>
        /// Posts a new report synchronously returning essentially the same 
        ///  structure we created by default as the report is a self-constructing
        ///  entity. This is supplied for you to abstract the DTO from existing
        ///  reports
        /// </summary>
        PelmeviaResult<TT> PostReportDetailsAs<TT>(ReportListModel model) where TT : ReportListModel;

        /// <summary>
        /// Posts a new report asynchronously returning essentially the same 
        ///  structure we created by default as the report is a self-constructing
        ///  entity
        /// </summary>
        Task<PelmeviaResult<ReportListModel>> PostReportDetailsAsync(ReportListModel model);

        /// <summary>
        /// Posts a new report synchronously returning essentially the same 
        ///  structure we created by default as the report is a self-constructing
        ///  entity
        /// </summary>
        PelmeviaResult<ReportListModel> PostReportDetails(ReportListModel model);

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetReportsAsyncAs<TT>() where TT : ReportListModel;

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list obasic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        PelmeviaResult<List<TT>> GetReportsAs<TT>() where TT : ReportListModel;

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        Task<PelmeviaResult<List<ReportListModel>>> GetReportsAsync();

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        PelmeviaResult<List<ReportListModel>> GetReports();

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetReportsAsyncAs<TT>(string value) where TT : ReportListModel;

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list obasic
        ///  display information. This is a overload which allows you to pass 
        ///  an object defining an UNIONized list of data of type TT which
        ///  must derive itself from our set of defind report information.
        /// </summary>
        PelmeviaResult<List<TT>> GetReportsAs<TT>(string value) where TT : ReportListModel;

        /// <summary>
        /// Asynchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        Task<PelmeviaResult<List<ReportListModel>>> GetReportsAsync(string value);

        /// <summary>
        /// Synchronously gets a list of reports defaulted as a list of basic
        ///  display information
        /// </summary>
        PelmeviaResult<List<ReportListModel>> GetReports(string value);

        /// <summary>
        /// Asynchronously gets a list of report categories
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetCategoriesAsyncAs<TT>() where TT : ReportCategoryModel;

        /// <summary>
        /// Synchronously gets a list of report categories
        /// </summary>
        PelmeviaResult<List<TT>> GetCategoriesAs<TT>() where TT : ReportCategoryModel;

        /// <summary>
        /// Asynchronously gets a list of report categories
        /// </summary>
        Task<PelmeviaResult<List<ReportCategoryModel>>> GetCategoriesAsync();

        /// <summary>
        /// Synchronously gets a list of report categories
        /// </summary>
        PelmeviaResult<List<ReportCategoryModel>> GetCategories();

        /// <summary>
        /// Asynchronously gets a list of report date ranges
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetDateRangesAsyncAs<TT>() where TT : ReportDateRangeModel;

        /// <summary>
        /// Synchronously gets a list of report date ranges
        /// </summary>
        PelmeviaResult<List<TT>> GetDateRangesAs<TT>() where TT : ReportDateRangeModel;

        /// <summary>
        /// Asynchronously gets a list of report date ranges
        /// </summary>
        Task<PelmeviaResult<List<ReportDateRangeModel>>> GetDateRangesAsync();

        /// <summary>
        /// Synchronously gets a list of report date ranges
        /// </summary>
        PelmeviaResult<List<ReportDateRangeModel>> GetDateRanges();

        /// <summary>
        /// Asynchronously gets a list of report date ranges
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetDateRangesWithPayPeriodsAsyncAs<TT>() where TT : ReportDateRangeModel;

        /// <summary>
        /// Synchronously gets a list of report date ranges
        /// </summary>
        PelmeviaResult<List<TT>> GetDateRangesWithPayPeriodsAs<TT>() where TT : ReportDateRangeModel;

        /// <summary>
        /// Asynchronously gets a list of report date ranges
        /// </summary>
        Task<PelmeviaResult<List<ReportDateRangeModel>>> GetDateRangesWithPayPeriodsAsync();

        /// <summary>
        /// Synchronously gets a list of report date ranges
        /// </summary>
        PelmeviaResult<List<ReportDateRangeModel>> GetDateRangesWithPayPeriods();

        /// <summary>
        /// Asynchronously resets the report with the given id
        /// </summary>
        Task<PelmeviaResult<Int32>> ResetAsync(Int32 id);

        /// <summary>
        /// Synchronously resets the report with the given id
        /// </summary>
        PelmeviaResult<Int32> Reset(Int32 id);

        /// <summary>
        /// Asynchronously undos a reset of the report with the given id
        /// </summary>
        Task<PelmeviaResult<Int32>> UndoAsync(Int32 id);

        /// <summary>
        /// Synchronously undos a reset of the report with the given id
        /// </summary>
        PelmeviaResult<Int32> Undo(Int32 id);
        /// <summary>
        /// Asynchronously requests a label for the item with the given id. Unlike
        /// GetInventoryLabel, which takes the same kind of item id, this call returns a string
        /// inside the PelmeviaResult rather than a PelmeviaReportConfiguration, so callers must not treat
        /// its result as a report DTO. This pair has no typed As variant, unlike most other
        /// operations here. Any class implementing this interface must supply both this method and
        /// the synchronous PrintItemLabel, so changing one signature means changing the other.
        /// </summary>
        Task<PelmeviaResult<string>> PrintItemLabelAsync(Int32 itemId);
        /// <summary>
        /// Synchronously requests a label for the item with the given id and returns a string
        /// wrapped in a PelmeviaResult. It takes the same parameter and returns the same result type as
        /// PrintItemLabelAsync, and the two should stay in step.
        /// </summary>
        PelmeviaResult<string> PrintItemLabel(Int32 itemId);
    }
}
