using System;
using System.Linq;
using System.Runtime.Serialization;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.MobileAsset.DTO.Grids
{
	/// <summary>
	/// Flat filter model that stays close in spirit to the grid library's filter.
	/// </summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContract(IsReference=true)] public class FilterFlatModel {

		#region "KendoFilters for FlatStyle Loading Too, Operators First"
		/// <summary>
		/// Use EqualsTo as the operator when filtering for TargetAssetIdAtTime or GetAssetsFiltered; 
		/// when using Filters to toggle on or off instances of child nodes/sub assets, the operator that is only used 
		/// is EqualsTo
		/// </summary>
		public const string EqualsTo = "==";

		/// <summary>
		/// Use NotEqualsTo as the operator when filtering for TargetAssetIdAtTime or GetAssetsFiltered
		/// when using Filters to toggle on or off instances of child nodes/sub assets, the operator that is only used 
		/// is NotEqualsTo
		/// </summary>
		public const string NotEquals = "!=";

		/// <summary>
		/// Use GreaterThan as the operator when filtering for TargetAssetIdAtTime or GetAssetsFiltered
		/// </summary>
		public const string GreaterThan = ">";

		/// <summary>
		/// Use GreaterThanOrEqual as the operator when filtering for TargetAssetIdAtTime or GetAssetsFiltered
		/// </summary>
		public const string GreaterThanOrEqual = ">=";

		/// <summary>
		/// Use LessThan as the operator when filtering for TargetAssetIdAtTime or GetAssetsFiltered
		/// </summary>
		public const string LessThan = "<";

		/// <summary>
		/// Use LessThanOrEqual as the operator when filtering for TargetAssetIdAtTime or GetAssetsFiltered
		/// </summary>
		public const string LessThanOrEqual = "<=";

		/// <summary>
		/// Kendo style to perform Prefix-only matching against a string property (contrast to contains which crosses several fields
		/// using a one-to-many relationship).
		/// </summary>
		public const string StartsWith = "StartsWith";

		/// <summary>
		/// Kendo style operator to match a StringProperty to a substring character-for-character at the end of the string to another string's property
		/// </summary>
		public const string EndsWith = "EndsWith";

		/// <summary>
		/// Use LessThanOrEqual as the operator when filtering for STEvery field or specfic fields in GetAssetsFiltered
		/// this causes the need for a second division because we have a finite number of operators and the operators define wether
		/// filtering is done with a Where clause or Having Count() clause
		/// </summary>
		public const string Contains = "Contains";

		/// <summary>
		/// Negates the typical logic of the expectation in other math operations and operators - needed so we have a basis for non-equavilent matching techniques
		/// who filter operator logic first assigns operator as and for OR producing behavior which does not work when filtering scalar values and not relational entities.
		/// </summary>
		public const string DoesNotContain = "DoesNotContain";

		/// <summary>
		/// Apply a filter to a string property's value, require that it mathc some string value exactly after the standard kendo 2-way filter stuff 
		/// that normalizes strings for you has been performed. The values you are looking for in application should be stored in a list for iteration to get OR'ing 
		/// working correct, or for example, use a comma delimited string and Pelmevia.Common.ExtensionMethods.StringBuilderExtensionMethods.SplitAndRemoveEmptyEntries()
		/// </summary>
		public const string IsInList = "isInList";

		/// <summary>
		/// Raw input from man to machine is a pain so I created a shortuct for kendo version of
		/// IacDynamicLinqExtensionMethods._isNOTinList_(ById32)
		/// </summary>
		public const string IsNotInList = "isNOTinList";
		#endregion



		/// <summary>
		/// Looking thru a list for a string using our compiler service to write the code is the best way
		/// to search a list of known properties
		/// </summary>
		[DataMember(Name="field")] public string Field { get; set; }
		/// <summary>
		/// Alias for Field that is left out of JSON serialization by ShouldSerializePropertyName.
		/// </summary>
		public string PropertyName
		{
			get { return Field; }
			set { Field = value; }
		}

		/// <summary>
		/// Newtonsoft reads this method by naming convention and then skips PropertyName, so the
		/// field is sent only once.
		/// </summary>
		public bool ShouldSerializePropertyName()
		{
			return false;
		}


		/// <summary>
		/// Bitwise operator is not directly supported in MatchesWhereClause; bitwise filtering has to be done with a supplimental two or moe sub clauses.
		/// </summary>
		[DataMember(Name="operator")] public string Operator { get; set; }

		/// <summary>
		/// Untyped value whose runtime type depends on the field being filtered.
		/// </summary>
		[DataMember(Name="value")] public Object Value { get; set; }

		/// <summary>
		/// Copies the field, operator and value from a Kendo filter. A null filter gives null, and
		/// nested filters are not carried over.
		/// </summary>
		public static implicit operator FilterFlatModel(Kendo.DynamicLinq.Filter filter)
		{
			FilterFlatModel r;
			if (filter == null)
			{
				r = null;
			}
			else
			{

				r = new FilterFlatModel();
				r.Field = filter.Field;
				r.Operator = filter.Operator;
				r.Value = filter.Value;
			}
			return r;
		}
	}
}
