/*
 * Declares a client contract to read and save a single company info record. Each operation comes
 * in four shapes, Task-returning or direct, and each has a generic variant whose TT must derive
 * from CompanyInfoModel.
 */
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.Web.Proxy.Implementation;


namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface ICompanyInfoClient : IClientBase
    {
        Task<PelmeviaResult<TT>> GetCompanyInfoAsyncAs<TT>() where TT : CompanyInfoModel;
        PelmeviaResult<TT> GetCompanyInfoAs<TT>() where TT : CompanyInfoModel;
        Task<PelmeviaResult<CompanyInfoModel>> GetCompanyInfoAsync();
        PelmeviaResult<CompanyInfoModel> GetCompanyInfo();

        /// <summary>
        /// Save takes a CompanyInfoModel and returns one, or a derived TT, inside the wrapper.
        /// </summary>
        Task<PelmeviaResult<TT>> SaveCompanyInfoAsyncAs<TT>(CompanyInfoModel companyInfo) where TT : CompanyInfoModel;
        PelmeviaResult<TT> SaveCompanyInfoAs<TT>(CompanyInfoModel companyInfo) where TT : CompanyInfoModel;
        Task<PelmeviaResult<CompanyInfoModel>> SaveCompanyInfoAsync(CompanyInfoModel companyInfo);
        PelmeviaResult<CompanyInfoModel> SaveCompanyInfo(CompanyInfoModel companyInfo);
    }
}
