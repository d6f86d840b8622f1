using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Result;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO.Admin;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Admin client contract for downloading logs and query results and for reading the web app
    /// version. The download methods return the raw HttpResponseMessage instead of a
    /// PelmeviaResult, so the caller reads the content stream, checks the status code and disposes
    /// the response.
    /// </summary>
    public interface IAdminClient : IClientBase
    {
        /// <summary>
        /// Gets the log data that is named Apps_Log.xe0. Will only get one file. Encompassed should be all the recent logs.
        /// </summary>
        Task<HttpResponseMessage> GetLogDataAsync(LogRequestModel request);

        /// <summary>
        /// Gets the log data that is named Apps_Log.xe0. Will only get one file. Encompassed should be all the recent logs.
        /// </summary>
        HttpResponseMessage GetLogData(LogRequestModel request);

        /// <summary>
        /// Streams log content for a LogStreamRequestModel. It returns the raw response, so the
        /// caller owns reading the stream and disposing the response.
        /// </summary>
        Task<HttpResponseMessage> LogStreamAsync(LogStreamRequestModel request);
        /// <summary>
        /// Blocking counterpart of LogStreamAsync, with the same response ownership.
        /// </summary>
        HttpResponseMessage LogStream(LogStreamRequestModel request);

        /// <summary>
        /// Gets the SQL Data from the query passed. itemsPerFile is the record count of each file. maxFileCount is the max number of files.
        /// </summary>
        Task<HttpResponseMessage> GetSqlDataAsync(SqlRequestModel request);

        /// <summary>
        /// Gets the SQL Data from the query passed. itemsPerFile is the record count of each file. maxFileCount is the max number of files.
        /// </summary>
        HttpResponseMessage GetSqlData(SqlRequestModel request);

        /// <summary>
        /// Returns the web app version wrapped in PelmeviaResult, so failures surface through the
        /// result instead of an HTTP status.
        /// </summary>
        Task<PelmeviaResult<string>> GetWebAppVersionAsync();
        /// <summary>
        /// Blocking counterpart of GetWebAppVersionAsync.
        /// </summary>
        PelmeviaResult<string> GetWebAppVersion();
    }
}
