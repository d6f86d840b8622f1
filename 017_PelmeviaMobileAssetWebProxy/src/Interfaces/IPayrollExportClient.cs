/*
 * Declares the client contract for payroll export: listing template summaries and full templates,
 * saving or resetting a template, exporting a pay period, and listing master pay periods. Each
 * operation comes as four overloads, async and sync, and each of those has a generic form whose TT
 * must derive from the returned model plus a plain form that returns that model. Every result is
 * wrapped in PelmeviaResult, and implementers must also implement IClientBase and IDisposable.
 */
using System;
using Pelmevia.Common.Class;
using System.Threading.Tasks;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPayrollExportClient : IClientBase, IDisposable
    {
        /// <summary>
        /// The catalog returns PayrollExportTemplateSummary items, which is a different type from
        /// the PayrollExportTemplateModel items of GetPayrollExportTemplates, so TT here must
        /// derive from the summary type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPayrollExportTemplatesCatalogAsyncAs<TT>()
            where TT : PayrollExportTemplateSummary;

        PelmeviaResult<List<TT>> GetPayrollExportTemplatesCatalogAs<TT>()
            where TT : PayrollExportTemplateSummary;

        Task<PelmeviaResult<List<PayrollExportTemplateSummary>>> GetPayrollExportTemplatesCatalogAsync();

        PelmeviaResult<List<PayrollExportTemplateSummary>> GetPayrollExportTemplatesCatalog();


        Task<PelmeviaResult<List<TT>>> GetPayrollExportTemplatesAsyncAs<TT>()
            where TT : PayrollExportTemplateModel;

        PelmeviaResult<List<TT>> GetPayrollExportTemplatesAs<TT>()
            where TT : PayrollExportTemplateModel;

        Task<PelmeviaResult<List<PayrollExportTemplateModel>>> GetPayrollExportTemplatesAsync();

        PelmeviaResult<List<PayrollExportTemplateModel>> GetPayrollExportTemplates();


        /// <summary>
        /// Every save overload takes the base PayrollExportTemplateModel; TT only sets the type of
        /// the template that comes back.
        /// </summary>
        Task<PelmeviaResult<TT>> SavePayrollExportTemplateAsyncAs<TT>(PayrollExportTemplateModel model)
            where TT : PayrollExportTemplateModel;

        PelmeviaResult<TT> SavePayrollExportTemplateAs<TT>(PayrollExportTemplateModel model)
            where TT : PayrollExportTemplateModel;

        Task<PelmeviaResult<PayrollExportTemplateModel>> SavePayrollExportTemplateAsync(PayrollExportTemplateModel model);

        PelmeviaResult<PayrollExportTemplateModel> SavePayrollExportTemplate(PayrollExportTemplateModel model);



        /// <summary>
        /// Reset is addressed by template id alone and sends no model.
        /// </summary>
        Task<PelmeviaResult<TT>> ResetPayrollExportTemplateAsyncAs<TT>(int payrollExportTemplateId)
            where TT : PayrollExportTemplateModel;

        PelmeviaResult<TT> ResetPayrollExportTemplateAs<TT>(int payrollExportTemplateId)
            where TT : PayrollExportTemplateModel;

        Task<PelmeviaResult<PayrollExportTemplateModel>> ResetPayrollExportTemplateAsync(int payrollExportTemplateId);

        PelmeviaResult<PayrollExportTemplateModel> ResetPayrollExportTemplate(int payrollExportTemplateId);


        /// <summary>
        /// This export is limited to the given employeeIds, while the overloads below take only
        /// payPeriodId. Overload choice goes by argument count, so passing null for employeeIds
        /// still selects this form.
        /// </summary>
        Task<PelmeviaResult<TT>> ExportPayrollAsyncAs<TT>(int payPeriodId, List<int> employeeIds)
            where TT : PayrollExportModel;

        PelmeviaResult<TT> ExportPayrollAs<TT>(int payPeriodId, List<int> employeeIds)
            where TT : PayrollExportModel;

        Task<PelmeviaResult<PayrollExportModel>> ExportPayrollAsync(int payPeriodId, List<int> employeeIds);

        PelmeviaResult<PayrollExportModel> ExportPayroll(int payPeriodId, List<int> employeeIds);


        Task<PelmeviaResult<TT>> ExportPayrollAsyncAs<TT>(int payPeriodId)
            where TT : PayrollExportModel;

        PelmeviaResult<TT> ExportPayrollAs<TT>(int payPeriodId)
            where TT : PayrollExportModel;

        Task<PelmeviaResult<PayrollExportModel>> ExportPayrollAsync(int payPeriodId);

        PelmeviaResult<PayrollExportModel> ExportPayroll(int payPeriodId);

        Task<PelmeviaResult<List<TT>>> GetMasterPayPeriodsAsyncAs<TT>()
            where TT : MasterPayPeriodModel;

        PelmeviaResult<List<TT>> GetMasterPayPeriodsAs<TT>()
            where TT : MasterPayPeriodModel;

        Task<PelmeviaResult<List<MasterPayPeriodModel>>> GetMasterPayPeriodsAsync();

        PelmeviaResult<List<MasterPayPeriodModel>> GetMasterPayPeriods();

    }
}
