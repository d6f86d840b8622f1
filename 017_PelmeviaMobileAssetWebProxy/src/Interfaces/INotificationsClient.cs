/*
 * Declares the contract for a client that reads and changes notifications, their templates and
 * definitions, license limits, a per-user news feed, and callout trigger notices with their
 * results. Most operations come in four forms: async generic AsyncAs<TT>, blocking generic As<TT>,
 * and async and blocking forms fixed to the base DTO. An implementer must supply all of these
 * forms and keep them in agreement. The generic forms let a caller ask for a subtype of the base
 * DTO through the where constraint. Every member wraps its payload in PelmeviaResult, so callers
 * read the outcome from that wrapper rather than from a raw value.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Inherits IClientBase, so any implementation must satisfy that contract as well as the
    /// notification operations below.
    /// </summary>
    public interface INotificationsClient : IClientBase
    {
        /// <summary>
        /// Returns notifications as a list. TT must be NotificationModel or a type derived from it,
        /// which lets a caller receive a subtype without casting. The non-generic pair below is
        /// fixed to NotificationModel itself.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : NotificationModel;
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : NotificationModel;
        Task<PelmeviaResult<List<NotificationModel>>> GetAsync();
        PelmeviaResult<List<NotificationModel>> Get();

        /// <summary>
        /// These overloads fetch one notification by int id and return NotificationEditModel, the
        /// same type that Post and Put accept, so a fetched record can be edited and passed
        /// straight back.
        /// </summary>
        Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT : NotificationEditModel;
        PelmeviaResult<TT> GetAs<TT>(int id) where TT : NotificationEditModel;
        Task<PelmeviaResult<NotificationEditModel>> GetAsync(int id);
        PelmeviaResult<NotificationEditModel> Get(int id);

        /// <summary>
        /// Takes no arguments and returns a single LicenseLimitModel rather than a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetLicenseLimitCountAsyncAs<TT>() where TT : LicenseLimitModel;
        PelmeviaResult<TT> GetLicenseLimitCountAs<TT>() where TT : LicenseLimitModel;
        Task<PelmeviaResult<LicenseLimitModel>> GetLicenseLimitCountAsync();
        PelmeviaResult<LicenseLimitModel> GetLicenseLimitCount();

        /// <summary>
        /// Template lookups take a long notificationComponentLinkId, unlike the int ids used by the
        /// notification members. An int converts to long implicitly, but a long needs an explicit
        /// cast before it can go to the int-based members. Email and web templates share
        /// ReportListModel as their item type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetEmailTemplatesAsyncAs<TT>(long notificationComponentLinkId) where TT : ReportListModel;
        PelmeviaResult<List<TT>> GetEmailTemplatesAs<TT>(long notificationComponentLinkId) where TT : ReportListModel;
        Task<PelmeviaResult<List<ReportListModel>>> GetEmailTemplatesAsync(long notificationComponentLinkId);
        PelmeviaResult<List<ReportListModel>> GetEmailTemplates(long notificationComponentLinkId);

        Task<PelmeviaResult<List<TT>>> GetWebTemplatesAsyncAs<TT>(long notificationComponentLinkId) where TT : ReportListModel;
        PelmeviaResult<List<TT>> GetWebTemplatesAs<TT>(long notificationComponentLinkId) where TT : ReportListModel;
        Task<PelmeviaResult<List<ReportListModel>>> GetWebTemplatesAsync(long notificationComponentLinkId);
        PelmeviaResult<List<ReportListModel>> GetWebTemplates(long notificationComponentLinkId);

        /// <summary>
        /// Definitions are looked up by an int eventTypeId and come back as a list, so one event
        /// type can yield several NotificationComponentModel entries.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetDefinitionAsyncAs<TT>(int eventTypeId) where TT : NotificationComponentModel;
        PelmeviaResult<List<TT>> GetDefinitionAs<TT>(int eventTypeId) where TT : NotificationComponentModel;
        Task<PelmeviaResult<List<NotificationComponentModel>>> GetDefinitionAsync(int eventTypeId);
        PelmeviaResult<List<NotificationComponentModel>> GetDefinition(int eventTypeId);

        /// <summary>
        /// Delete takes an int array of ids together with a WtFormId and returns a list of WtResult
        /// rather than a count. DeleteNotifications and DeleteCallouts below take the ids alone.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids, WtFormId FormId) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids, WtFormId FormId) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids, WtFormId FormId);
        PelmeviaResult<List<WtResult>> Delete(int[] ids, WtFormId FormId);

        Task<PelmeviaResult<List<TT>>> DeleteNotificationsAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteNotificationsAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteNotificationsAsync(int[] ids);
        PelmeviaResult<List<WtResult>> DeleteNotifications(int[] ids);
        Task<PelmeviaResult<List<TT>>> DeleteCalloutsAsyncAs<TT>(int[] ids) where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteCalloutsAs<TT>(int[] ids) where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteCalloutsAsync(int[] ids);
        PelmeviaResult<List<WtResult>> DeleteCallouts(int[] ids);

        /// <summary>
        /// News-feed deletion has only the two fixed forms. It returns a single int instead of
        /// WtResult items.
        /// </summary>
        Task<PelmeviaResult<int>> UserNewsFeedDeleteAsync(int[] ids);
        PelmeviaResult<int> UserNewsFeedDelete(int[] ids);

        /// <summary>
        /// Post and Put both take a NotificationEditModel and return an int, and neither has a
        /// generic form.
        /// </summary>
        Task<PelmeviaResult<int>> PostAsync(NotificationEditModel notification);
        PelmeviaResult<int> Post(NotificationEditModel notification);
        Task<PelmeviaResult<int>> PutAsync(NotificationEditModel notification);
        PelmeviaResult<int> Put(NotificationEditModel notification);
        /// <summary>
        /// Both ids are int with notificationId first and objectId second, so swapping them still
        /// compiles. The result type is shared by the ConsistentPelmeviaResult variant, the license
        /// check and RetriggerCheckOut.
        /// </summary>
        Task<PelmeviaResult<TT>> VerifyNotificationAsyncAs<TT>(int notificationId, int objectId) where TT : PelmeviaReportConfiguration;
        PelmeviaResult<TT> VerifyNotificationAs<TT>(int notificationId, int objectId) where TT : PelmeviaReportConfiguration;
        Task<PelmeviaResult<PelmeviaReportConfiguration>> VerifyNotificationAsync(int notificationId, int objectId);
        PelmeviaResult<PelmeviaReportConfiguration> VerifyNotification(int notificationId, int objectId);
        Task<PelmeviaResult<TT>> VerifyNotificationConsistentPelmeviaResultAsyncAs<TT>(int notificationId, int objectId) where TT : PelmeviaReportConfiguration;
        PelmeviaResult<TT> VerifyNotificationConsistentPelmeviaResultAs<TT>(int notificationId, int objectId) where TT : PelmeviaReportConfiguration;
        Task<PelmeviaResult<PelmeviaReportConfiguration>> VerifyNotificationConsistentPelmeviaResultAsync(int notificationId, int objectId);
        PelmeviaResult<PelmeviaReportConfiguration> VerifyNotificationConsistentPelmeviaResult(int notificationId, int objectId);

        /// <summary>
        /// License verification takes no arguments yet returns the same PelmeviaReportConfiguration
        /// type as the per-notification checks above.
        /// </summary>
        Task<PelmeviaResult<TT>> VerifyNotificationForLicenseAsyncAs<TT>() where TT : PelmeviaReportConfiguration;
        PelmeviaResult<TT> VerifyNotificationForLicenseAs<TT>() where TT : PelmeviaReportConfiguration;
        Task<PelmeviaResult<PelmeviaReportConfiguration>> VerifyNotificationForLicenseAsync();
        PelmeviaResult<PelmeviaReportConfiguration> VerifyNotificationForLicense();

        /// <summary>
        /// Feed items are requested for a language string, while the count below takes no language
        /// at all.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> UserNewsFeedItemsAsyncAs<TT>(string language) where TT : UserNewsFeedItem;
        PelmeviaResult<List<TT>> UserNewsFeedItemsAs<TT>(string language) where TT : UserNewsFeedItem;
        Task<PelmeviaResult<List<UserNewsFeedItem>>> UserNewsFeedItemsAsync(string language);
        PelmeviaResult<List<UserNewsFeedItem>> UserNewsFeedItems(string language);
        Task<PelmeviaResult<int>> UserNewsFeedCountAsync();
        PelmeviaResult<int> UserNewsFeedCount();

        /// <summary>
        /// Takes a language like the feed items above, but returns a single int rather than a list.
        /// </summary>
        Task<PelmeviaResult<int>> GetNotificationtoDeleteAsync(string language);
        PelmeviaResult<int> GetNotificationtoDelete(string language);

        /// <summary>
        /// A GridRequestModel goes in and one GridFilterResultModel comes back, not a list.
        /// </summary>
        Task<PelmeviaResult<TT>> GetUsingGridFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        PelmeviaResult<TT> GetUsingGridFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> GetUsingGridFilterAsync(GridRequestModel model);
        PelmeviaResult<GridFilterResultModel> GetUsingGridFilter(GridRequestModel model);

        /// <summary>
        /// Keyed by the same int eventTypeId as GetDefinition, and returns a list of
        /// NotificationCalloutDataTypeModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> CalloutDataTreeAsyncAs<TT>(int eventTypeId) where TT : NotificationCalloutDataTypeModel;
        PelmeviaResult<List<TT>> CalloutDataTreeAs<TT>(int eventTypeId) where TT : NotificationCalloutDataTypeModel;
        Task<PelmeviaResult<List<NotificationCalloutDataTypeModel>>> CalloutDataTreeAsync(int eventTypeId);
        PelmeviaResult<List<NotificationCalloutDataTypeModel>> CalloutDataTree(int eventTypeId);

        /// <summary>
        /// Trigger notices can be fetched with no argument, or narrowed by an int notificationId.
        /// Both return lists of NotificationCalloutTriggerNoticeViewModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> CalloutTriggerNoticesAllAsyncAs<TT>() where TT : NotificationCalloutTriggerNoticeViewModel;
        PelmeviaResult<List<TT>> CalloutTriggerNoticesAllAs<TT>() where TT : NotificationCalloutTriggerNoticeViewModel;
        Task<PelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>>> CalloutTriggerNoticesAllAsync();
        PelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>> CalloutTriggerNoticesAll();
        Task<PelmeviaResult<List<TT>>> CalloutTriggerNoticesByNotificationIdAsyncAs<TT>(int notificationId) where TT : NotificationCalloutTriggerNoticeViewModel;
        PelmeviaResult<List<TT>> CalloutTriggerNoticesByNotificationIdAs<TT>(int notificationId) where TT : NotificationCalloutTriggerNoticeViewModel;
        Task<PelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>>> CalloutTriggerNoticesByNotificationIdAsync(int notificationId);
        PelmeviaResult<List<NotificationCalloutTriggerNoticeViewModel>> CalloutTriggerNoticesByNotificationId(int notificationId);

        /// <summary>
        /// Takes the callout name as a string and returns a string, with only the async and
        /// blocking forms.
        /// </summary>
        Task<PelmeviaResult<string>> CalloutCreatorEmailFromNotificationNameAsync(string calloutName);
        PelmeviaResult<string> CalloutCreatorEmailFromNotificationName(string calloutName);

        /// <summary>
        /// The callout operations from here on key on a long calloutTriggerNoticeId, while
        /// notifications use int ids.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> CalloutTriggerResultsByTriggerNoticeIdAsyncAs<TT>(long calloutTriggerNoticeId) where TT : NotificationCalloutTriggerResultsViewModel;
        PelmeviaResult<List<TT>> CalloutTriggerResultsByTriggerNoticeIdAs<TT>(long calloutTriggerNoticeId) where TT : NotificationCalloutTriggerResultsViewModel;
        Task<PelmeviaResult<List<NotificationCalloutTriggerResultsViewModel>>> CalloutTriggerResultsByTriggerNoticeIdAsync(long calloutTriggerNoticeId);
        PelmeviaResult<List<NotificationCalloutTriggerResultsViewModel>> CalloutTriggerResultsByTriggerNoticeId(long calloutTriggerNoticeId);

        /// <summary>
        /// Build and retry each yield only a bool inside PelmeviaResult, so any detail beyond the
        /// flag has to come from the wrapper.
        /// </summary>
        Task<PelmeviaResult<bool>> CalloutBuildRequestAsync(long calloutTriggerNoticeId);
        PelmeviaResult<bool> CalloutBuildRequest(long calloutTriggerNoticeId);

        Task<PelmeviaResult<bool>> CalloutRetryRequestAsync(long calloutTriggerNoticeId);
        PelmeviaResult<bool> CalloutRetryRequest(long calloutTriggerNoticeId);

        /// <summary>
        /// Returns one NotificationCalloutModel for a trigger notice, whereas the property-value
        /// members below return a list for the same id.
        /// </summary>
        Task<PelmeviaResult<TT>> GetCalloutModelByTriggerNoticeIdAsyncAs<TT>(long calloutTriggerNoticeId) where TT : NotificationCalloutModel;
        PelmeviaResult<TT> GetCalloutModelByTriggerNoticeIdAs<TT>(long calloutTriggerNoticeId) where TT : NotificationCalloutModel;
        Task<PelmeviaResult<NotificationCalloutModel>> GetCalloutModelByTriggerNoticeIdAsync(long calloutTriggerNoticeId);
        PelmeviaResult<NotificationCalloutModel> GetCalloutModelByTriggerNoticeId(long calloutTriggerNoticeId);

        Task<PelmeviaResult<List<TT>>> GetCalloutPropertyValueModelsByTriggerNoticeIdAsyncAs<TT>(
            long calloutTriggerNoticeId) where TT : NotificationCalloutPropertyValueModel;
        PelmeviaResult<List<TT>> GetCalloutPropertyValueModelsByTriggerNoticeIdAs<TT>(
            long calloutTriggerNoticeId) where TT : NotificationCalloutPropertyValueModel;
        Task<PelmeviaResult<List<NotificationCalloutPropertyValueModel>>> GetCalloutPropertyValueModelsByTriggerNoticeIdAsync(long calloutTriggerNoticeId);
        PelmeviaResult<List<NotificationCalloutPropertyValueModel>> GetCalloutPropertyValueModelsByTriggerNoticeId(long calloutTriggerNoticeId);

        /// <summary>
        /// The trigger notice id is passed as its own argument next to the
        /// NotificationCalloutTriggerResultsModel, and the call yields a bool.
        /// </summary>
        Task<PelmeviaResult<bool>> SubmitCalloutResultsAsync(long calloutTriggerNoticeId, NotificationCalloutTriggerResultsModel triggerResultsModel);
        PelmeviaResult<bool> SubmitCalloutResults(long calloutTriggerNoticeId, NotificationCalloutTriggerResultsModel triggerResultsModel);

        /// <summary>
        /// Same GridRequestModel-to-GridFilterResultModel shape as GetUsingGridFilter, applied to
        /// callout trigger notices.
        /// </summary>
        Task<PelmeviaResult<TT>> CalloutTriggerNoticesUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        PelmeviaResult<TT> CalloutTriggerNoticesUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;
        Task<PelmeviaResult<GridFilterResultModel>> CalloutTriggerNoticesUsingServerSideFilterAsync(GridRequestModel model);
        PelmeviaResult<GridFilterResultModel> CalloutTriggerNoticesUsingServerSideFilter(GridRequestModel model);

        /// <summary>
        /// Returns a WebApiCalloutClient for a trigger notice id. TT lets a caller request a
        /// subclass of that client type.
        /// </summary>
        Task<PelmeviaResult<TT>> PrepareApiClientForServiceCalloutAsyncAs<TT>(long calloutTriggerNoticeId) where TT : WebApiCalloutClient;
        PelmeviaResult<TT> PrepareApiClientForServiceCalloutAs<TT>(long calloutTriggerNoticeId) where TT : WebApiCalloutClient;
        Task<PelmeviaResult<WebApiCalloutClient>> PrepareApiClientForServiceCalloutAsync(long calloutTriggerNoticeId);
        PelmeviaResult<WebApiCalloutClient> PrepareApiClientForServiceCallout(long calloutTriggerNoticeId);

        /// <summary>
        /// Takes one string of serialized data instead of typed arguments, so the caller must
        /// supply it in the form the implementation expects. The result is a
        /// PelmeviaReportConfiguration.
        /// </summary>
        Task<PelmeviaResult<TT>> RetriggerCheckOutAsyncAs<TT>(string sSerializedData) where TT : PelmeviaReportConfiguration;
        PelmeviaResult<TT> RetriggerCheckOutAs<TT>(string sSerializedData) where TT : PelmeviaReportConfiguration;
        Task<PelmeviaResult<PelmeviaReportConfiguration>> RetriggerCheckOutAsync(string sSerializedData);
        PelmeviaResult<PelmeviaReportConfiguration> RetriggerCheckOut(string sSerializedData);
    }
}
