/*
 * Declares the contract for downloading client databases and fetching inventory data changes. Each
 * download takes a ClientDBRequestModel and yields a FileDownloadResultModel in a PelmeviaResult.
 * There are separate operations for each database kind and storage format, SDF or SQLite, and the
 * inventory database also has WIFI variants. The data change query instead takes a
 * MobileDataChangeRequest and returns MobileICDataChanges. Every operation has async and sync
 * forms, each with a generic As<TT> variant constrained to its base result type or a subtype.
 */
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Like the other client contracts, this interface extends IClientBase.
    /// </summary>
    public interface IMobileSyncClient : IClientBase
    {
        // Get Asset Controller Database for SDF
        Task<PelmeviaResult<TT>> DownloadAcSdfAsyncAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        PelmeviaResult<TT> DownloadAcSdfAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        Task<PelmeviaResult<FileDownloadResultModel>> DownloadAcSdfAsync(ClientDBRequestModel model);

        PelmeviaResult<FileDownloadResultModel> DownloadAcSdf(ClientDBRequestModel model);

        // Get Asset Controller Database for SQLite
        Task<PelmeviaResult<TT>> DownloadAcSqlAsyncAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        /// <summary>
        /// The asset controller database has SDF and SQLite downloads but no WIFI form; only the
        /// inventory downloads are split that way.
        /// </summary>
        PelmeviaResult<TT> DownloadAcSqlAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        Task<PelmeviaResult<FileDownloadResultModel>> DownloadAcSqlAsync(ClientDBRequestModel model);

        PelmeviaResult<FileDownloadResultModel> DownloadAcSql(ClientDBRequestModel model);

        //inventory client database SDF
        Task<PelmeviaResult<TT>> DownloadICSDFDatabaseAsyncAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        PelmeviaResult<TT> DownloadICSDFDatabaseAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        Task<PelmeviaResult<FileDownloadResultModel>> DownloadICSDFDatabaseAsync(ClientDBRequestModel model);

        PelmeviaResult<FileDownloadResultModel> DownloadICSDFDatabase(ClientDBRequestModel model);

        //inventory client database SQLite
        Task<PelmeviaResult<TT>> DownloadICSQLiteDatabaseAsyncAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        PelmeviaResult<TT> DownloadICSQLiteDatabaseAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        Task<PelmeviaResult<FileDownloadResultModel>> DownloadICSQLiteDatabaseAsync(ClientDBRequestModel model);

        PelmeviaResult<FileDownloadResultModel> DownloadICSQLiteDatabase(ClientDBRequestModel model);



        // same as above except for wifi devices
        Task<PelmeviaResult<TT>> DownloadICSDFDatabaseWIFIAsyncAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        /// <summary>
        /// The WIFI operations use the same parameter and result types as the inventory SDF and
        /// SQLite downloads, so switching between them changes only which method is called.
        /// </summary>
        PelmeviaResult<TT> DownloadICSDFDatabaseWIFIAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        Task<PelmeviaResult<FileDownloadResultModel>> DownloadICSDFDatabaseWIFIAsync(ClientDBRequestModel model);

        PelmeviaResult<FileDownloadResultModel> DownloadICSDFDatabaseWIFI(ClientDBRequestModel model);

        //inventory client database SQLite for wifi devices
        Task<PelmeviaResult<TT>> DownloadICSQLiteDatabaseWIFIAsyncAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        PelmeviaResult<TT> DownloadICSQLiteDatabaseWIFIAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        Task<PelmeviaResult<FileDownloadResultModel>> DownloadICSQLiteDatabaseWIFIAsync(ClientDBRequestModel model);

        PelmeviaResult<FileDownloadResultModel> DownloadICSQLiteDatabaseWIFI(ClientDBRequestModel model);

        //Get data changes for IC
        Task<PelmeviaResult<TT>> GetICDataChangeAsyncAs<TT>(MobileDataChangeRequest request) where TT : MobileICDataChanges;

        /// <summary>
        /// Here the generic form constrains TT to MobileICDataChanges rather than
        /// FileDownloadResultModel, because this call returns change data instead of a file result.
        /// </summary>
        PelmeviaResult<TT> GetICDataChangeAs<TT>(MobileDataChangeRequest request) where TT : MobileICDataChanges;

        Task<PelmeviaResult<MobileICDataChanges>> GetICDataChangeAsync( MobileDataChangeRequest request);

        PelmeviaResult<MobileICDataChanges> GetICDataChange( MobileDataChangeRequest request);

        // Get Physical Tag Database for SQLite
        Task<PelmeviaResult<TT>> DownloadPtSqlAsyncAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        /// <summary>
        /// The physical tag database is offered only as SQLite, with no SDF or WIFI form in this
        /// contract.
        /// </summary>
        PelmeviaResult<TT> DownloadPtSqlAs<TT>( ClientDBRequestModel model ) where TT : FileDownloadResultModel;

        Task<PelmeviaResult<FileDownloadResultModel>> DownloadPtSqlAsync(ClientDBRequestModel model);

        PelmeviaResult<FileDownloadResultModel> DownloadPtSql(ClientDBRequestModel model);


    }
}
