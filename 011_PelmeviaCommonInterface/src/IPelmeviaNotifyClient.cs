/*
 * Declares a notification client for user counts, progress updates, cancellation checks, bouncing
 * a previous user session and license changes. Every method returns void, so no outcome comes back
 * as a return value. Some methods take a hub URL explicitly, and CloseHubProxy takes one to close.
 */
namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaNotifyClient
    {

        void UpdateNotificationCount(string sUserIdAsGuid, int iCount, string tenantId, string productCode);

        /// <summary>
        /// The ProgressStatus variants share the min, max, current and other numbers and differ in
        /// the target: a user id with a token, a token only, or a tenant name with a token.
        /// </summary>
        void ProgressStatus(string sUserIdsGuid, string sToken, int minNumber, int maxNumber, int currentNumber, int otherNumber);

        void ProgressStatusToAGroup(string sToken, int minNumber, int maxNumber, int currentNumber, int otherNumber);

        void ProgressStatusToAllUsers(string sTenantName, string sToken, int minNumber, int maxNumber, int currentNumber, int otherNumber);

        void RequestProgressStatus(string signalrURL, string tenantName, ProgressStatus status);

        /// <summary>
        /// Returns void, so any cancellation answer must come through the CancelToken argument.
        /// </summary>
        void IsJobCanceled(string signalrURL, string tenantName, string userId, CancelToken cancelToken);

        void BouncePreviousUser(string sessionId, string userId, string tenantId, string productCode);

        void LicenseChanged(string tenantName);

        void CloseHubProxy(string signalrURL);
    }
}
