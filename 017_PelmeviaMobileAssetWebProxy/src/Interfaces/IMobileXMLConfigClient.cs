/*
 * Declares the contract for reading and saving three kinds of configuration record: label names,
 * GS1 barcode configs and RFID configs. Each kind offers a list-all call, a get-by-int-ID call and
 * a save call, each returning its model in a PelmeviaResult. These come in async and sync forms,
 * with generic As<TT> variants constrained to that model or a subtype. RFID configs also have a
 * separate create call and a delete by ID, which returns an int and has no generic form.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IMobileXMLConfigClient : IClientBase
    {
        /// <summary>
        /// The list-all calls take no parameters and wrap the list in a PelmeviaResult.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllLabelNamesAsyncAs<TT>() where TT : LabelNameModel;

        PelmeviaResult<List<TT>> GetAllLabelNamesAs<TT>() where TT : LabelNameModel;

        Task<PelmeviaResult<List<LabelNameModel>>> GetAllLabelNamesAsync();

        PelmeviaResult<List<LabelNameModel>> GetAllLabelNames();


        Task<PelmeviaResult<TT>> GetLabelNameAsyncAs<TT>(int ID) where TT : LabelNameModel;

        PelmeviaResult<TT> GetLabelNameAs<TT>(int ID) where TT : LabelNameModel;

        Task<PelmeviaResult<LabelNameModel>> GetLabelNameAsync(int ID);

        PelmeviaResult<LabelNameModel> GetLabelName(int ID);


        /// <summary>
        /// Save hands back a LabelNameModel in the result rather than an int, unlike the filter
        /// client's Post and Put.
        /// </summary>
        Task<PelmeviaResult<TT>> SaveLabelNameAsyncAs<TT>( LabelNameModel LabelName) where TT : LabelNameModel;

        PelmeviaResult<TT> SaveLabelNameAs<TT>( LabelNameModel LabelName ) where TT : LabelNameModel;

        Task<PelmeviaResult<LabelNameModel>> SaveLabelNameAsync( LabelNameModel LabelName );

        PelmeviaResult<LabelNameModel> SaveLabelName( LabelNameModel LabelName );





        /// <summary>
        /// GS1 barcode configs follow the same list, get and save pattern as label names, with the
        /// same set of overloads.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllGS1BarcodeConfigsAsyncAs<TT>() where TT : GS1BarcodeConfigModel;

        PelmeviaResult<List<TT>> GetAllGS1BarcodeConfigsAs<TT>() where TT : GS1BarcodeConfigModel;

        Task<PelmeviaResult<List<GS1BarcodeConfigModel>>> GetAllGS1BarcodeConfigsAsync();

        PelmeviaResult<List<GS1BarcodeConfigModel>> GetAllGS1BarcodeConfigs();


        Task<PelmeviaResult<TT>> GetGS1BarcodeConfigAsyncAs<TT>(int ID) where TT : GS1BarcodeConfigModel;

        PelmeviaResult<TT> GetGS1BarcodeConfigAs<TT>(int ID) where TT : GS1BarcodeConfigModel;

        Task<PelmeviaResult<GS1BarcodeConfigModel>> GetGS1BarcodeConfigAsync(int ID);

        PelmeviaResult<GS1BarcodeConfigModel> GetGS1BarcodeConfig(int ID);


        Task<PelmeviaResult<TT>> SaveGS1BarcodeConfigAsyncAs<TT>( GS1BarcodeConfigModel GS1BarcodeConfig) where TT : GS1BarcodeConfigModel;

        PelmeviaResult<TT> SaveGS1BarcodeConfigAs<TT>( GS1BarcodeConfigModel GS1BarcodeConfig ) where TT : GS1BarcodeConfigModel;

        Task<PelmeviaResult<GS1BarcodeConfigModel>> SaveGS1BarcodeConfigAsync( GS1BarcodeConfigModel GS1BarcodeConfig );

        PelmeviaResult<GS1BarcodeConfigModel> SaveGS1BarcodeConfig( GS1BarcodeConfigModel GS1BarcodeConfig );




        /// <summary>
        /// RFID configs repeat that pattern, then add the create and delete calls below.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllRFIDConfigsAsyncAs<TT>() where TT : RFIDConfigModel;

        PelmeviaResult<List<TT>> GetAllRFIDConfigsAs<TT>() where TT : RFIDConfigModel;

        Task<PelmeviaResult<List<RFIDConfigModel>>> GetAllRFIDConfigsAsync();

        PelmeviaResult<List<RFIDConfigModel>> GetAllRFIDConfigs();


        Task<PelmeviaResult<TT>> GetRFIDConfigAsyncAs<TT>(int ID) where TT : RFIDConfigModel;

        PelmeviaResult<TT> GetRFIDConfigAs<TT>(int ID) where TT : RFIDConfigModel;

        Task<PelmeviaResult<RFIDConfigModel>> GetRFIDConfigAsync(int ID);

        PelmeviaResult<RFIDConfigModel> GetRFIDConfig(int ID);


        Task<PelmeviaResult<TT>> SaveRFIDConfigAsyncAs<TT>( RFIDConfigModel RFIDConfig) where TT : RFIDConfigModel;

        PelmeviaResult<TT> SaveRFIDConfigAs<TT>( RFIDConfigModel RFIDConfig ) where TT : RFIDConfigModel;

        Task<PelmeviaResult<RFIDConfigModel>> SaveRFIDConfigAsync( RFIDConfigModel RFIDConfig );

        PelmeviaResult<RFIDConfigModel> SaveRFIDConfig( RFIDConfigModel RFIDConfig);


        /// <summary>
        /// Create exists only for RFID configs; label names and GS1 configs offer Save alone.
        /// </summary>
        Task<PelmeviaResult<TT>> CreateRFIDConfigAsyncAs<TT>( RFIDConfigModel RFIDConfig) where TT : RFIDConfigModel;

        PelmeviaResult<TT> CreateRFIDConfigAs<TT>( RFIDConfigModel RFIDConfig ) where TT : RFIDConfigModel;

        Task<PelmeviaResult<RFIDConfigModel>> CreateRFIDConfigAsync( RFIDConfigModel RFIDConfig );

        PelmeviaResult<RFIDConfigModel> CreateRFIDConfig( RFIDConfigModel RFIDConfig );


        /// <summary>
        /// Delete is the one operation in this interface without an As&lt;TT&gt; form, and it
        /// yields an int rather than a model.
        /// </summary>
        Task<PelmeviaResult<int>> DeleteRFIDConfigAsync( int ID );

        PelmeviaResult<int> DeleteRFIDConfig(int ID);
    }
}
