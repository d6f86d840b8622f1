/*
 * Result types for API responses: a Result copied from a WtResult, and a list of results with
 * counts.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{

	[MobileApi, AssetCloudApi]
	public class Result : WtResult
	{
		/// <summary>
		/// Builds a new Result by copying ResultCode, FieldName, Message and HttpStatusCode from
		/// the given WtResult.
		/// </summary>
		public static Result New(WtResult r) { return new Result() { ResultCode = r.ResultCode, FieldName = r.FieldName, Message = r.Message, HttpStatusCode = r.HttpStatusCode }; }
	}

	[MobileApi]
	public class Results
	{
		public int SuccessfullResults { get; set; }
		/// <summary>
		/// Returns 0 when ResultList is null.
		/// </summary>
		public int TotalResults => ResultList?.Count ?? 0;
		public List<Result> ResultList;

		/// <summary>
		/// Counts the entries for which HasError() returns true.
		/// </summary>
		public virtual int ErrorCount => ResultList.Count(result => result.HasError());

		public Results()
		{
			SuccessfullResults = 0;
			ResultList = new List<Result>();
		}
	}
}
