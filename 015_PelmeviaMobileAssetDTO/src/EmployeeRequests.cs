/*
 * Request and result types for bulk employee saves. The generic BulkSaveRequest pairs a list of
 * models with a string array named ApplicableFields, and EmployeeSaveRequest fixes the model type
 * to EmployeeModelInfo.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common.CustomAttributes;
using Pelmevia.MobileAsset.Common.DTO;
using Pelmevia.MobileAsset.Common.Extensions;
using Pelmevia.MobileAsset.DTO.IC;

namespace Pelmevia.MobileAsset.DTO
{
	public class BulkSaveRequest<TModel>
	{
		public string[] ApplicableFields { get; set; }
		public List<TModel> Data { get; set; }
	}

	[MobileApi, AssetCloudApi]
	public class EmployeeSaveRequest : BulkSaveRequest<EmployeeModelInfo>
	{
	}

	[AssetCloudApi]
	public class EmployeeSaveResult : EmployeeSearchModel
	{
	}
}
