using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.Container20
{
	/// <summary>
	/// Single model to get migrations going while the logic for number, date time, datarow, convert.isdeimal are debugged
	/// </summary>
	public class Container2024DrillUpDrillDownResultModel
	{

		#region "Success and user errors can be communicated with these three fields, if they are all null assume a Waspresult caused an exception" 
		/// <summary>
		/// Use:
		/// For non-errors only - low hanging fruit or just nice to strike through a like without completely removing it or changing font colors
		/// TQV was inconsistent here. Null is the best default in this case com/com server
		/// </summary>
		public string MessageStatus { get; set; }


		/// <summary>
		/// Used for additional message in the so from this query the column contents will be: "Container.001122334455.1234  [ADDITIONAL MESSAGE "DANGER; this will unload 100"] "
		/// </summary>
		public string NestingMessageStatus { get; set; }

		/// <summary>
		/// Like whisper home, but for updates to the status message; user information for 50% of the situations for mobile callers that create fotran-like Do-Until loops from every single e-mail [LOL]
		/// </summary>
		public string ProcessStatusWordDbg { get; set; }
		#endregion



		/// <summary>
		/// Optional position of this row within the returned list.
		/// </summary>
		public int? ListIndex0 { get; set; }

		/// <summary>
		/// used for our table-valued functions and sql stored procedures from the same model
		/// In order for the dashboard,	
		/// In sqL SERVER this number is combined with result code to coallesce double message sets to two though
		/// this could resolve to set a MqttSubuserCommandSetReferenceKey to -1 and sub it back in later.
		/// 
		/// For some	
		/// C# calls public async Task<IHttpActionResult> TqvContainerDrillUp()
		/// </summary>
		public int TotalNestingLevels { get; set; }

		/// <summary>
		/// NOT A C# INDEX NUMBER; MATCHES THE DEEPEST NESTING LEVEL IN SQL/PELMEVIA
		/// Deepest nesting level of the container in question to show when it was or would be shipped it should always be zero 
		/// if on-Site, i.e.,the boss crew, boss site, or processing location on asset record was unset. Should only matter the Container.Site or
		/// Container.Location is what finally does get the asset loaded and we are adding the container that is in question to it here, so if its 
		/// shipped everything that gets added will also be shipped at the very same time (we fail because the parent's location record is dirty not because
		/// nanonc.
		/// Returns 0-based nesting level or -1 when asset has no information on container hierarchy.
		/// * 
		/// Will return -1 ( Null in Nullable[Of Int32] )..
		/// </summary>
		public int MinNestingLevel { get; set; }

		/// <summary>
		/// Alias that returns MinNestingLevel; the two always hold the same value.
		/// </summary>
		public int DeepestNestingLevel { get { return MinNestingLevel; } }

		/// <summary>
		/// Delimited chain of track-by ids; GetAtlkTrackById32Hierarchy parses it.
		/// </summary>
		public string AtlkTrackById32Hierarchy { get; set; }

		/// <summary>
		/// Splits on '&gt;', '[', ']', '.', and ',' and keeps only positive integers. Example:
		/// "[12]&gt;0&gt;abc.34" gives 12, 34, so zero, negative and non-numeric parts drop out
		/// silently.
		/// </summary>
		public List<int> GetAtlkTrackById32Hierarchy()
		{
			
			var trackByArray = AtlkTrackById32Hierarchy.SplitAndRemoveEmptyEntries('>', '[', ']', '.', ',');
			var trackbyList = trackByArray
				.Select(text => new { Text = text, Id32 = text.TryParseValueOrNullable<int>().GetValueOrDefault(0) })
				.Where(pair => pair.Id32 > 0)
				.Select(pair => pair.Id32)
				.ToList();
			return trackbyList;
		}

		/// <summary>
		/// 0(deepest)..MaxValue(outermost), if usage inclucdes all parent containers and location, not using a difference nesting index.
		/// </summary>
		public int? RelativeNestingLevel { get; set; }

		/// <summary>
		/// Null when the row carries no asset.
		/// </summary>
		public int? AtlkAssetId32 { get; set; }

		public int? AtlkAssetTag128 { get; set; }

		public int? AtlkAssetTypeId32 { get; set; }

		/// <summary>
		/// Reactive programming changing of Database model specification changes are ok, the API doesn't change. This changed Trackby98_ID to Trackby32_ID. Earlier had
		/// a more complex "Ident" model. We will need to push out legacy aliases here or there to pop out TrackbyIdent32s when this happens on the device;
		/// </summary>
		public int? TrackbyIdent32 { get; set; }

		/// <summary>
		/// 32-bit quad-integer - This has historically also been described as a "Quick Foreign Key" in past  situations (i.e. primary key = id, Atlk_PK_id.). 
		/// </summary>
		public int? AtlkPkIdent32 { get; set; }

		public int? AtlkSpacialId32 { get; set; }

		public int? AtlkTopLevelLocId32 { get; set; }

		public int? AtlkTopLevelSiteId32 { get; set; }

		public string AtlkTopLevelLocationCode { get; set; }

		/// <summary>
		/// Decimal, so fractional quantities are kept.
		/// </summary>
		public decimal? AtlkCurrentQty { get; set; }

		/// <summary>
		/// The text/string LPN (license plate number) for scanning the on a mobile device.
		/// </summary>
		public string ContainerLPN { get; set; }

		public string TqvSerialNumber { get; set; }

		public string TqvLot { get; set; }

		public string TqvDateCode { get; set; }

		public string TqvCustom1 { get; set; }

		public string TqvCustom2 { get; set; }

		public string TqvCustom3 { get; set; }

		public string TqvCustom4 { get; set; }

		public string TqvCustom5 { get; set; }

		public string TqvCustom6 { get; set; }

		public string TqvCustom7 { get; set; }

		public string TqvCustom8 { get; set; }

		public string TqvCustom9 { get; set; }

		public int? TqvAssetGroupId32 { get; set; }

		/// <summary>
		/// this is a buggy debug field that pops up... the field atlk_pk_id is sometimes used as a cross reference for legacy document
		/// numbers in sql server; changed here and other places to atlk_pk_id32 - you have to change com/sql as well as the front end code.
		/// </summary>
		public string AtlkPKid32Debug { get; set; }

		/// <summary>
		/// True only for the two duplicate codes, duplicate by grouping tag or by license plate.
		/// Every other code returns false.
		/// </summary>
		public virtual bool PelmeviaErrorIsDuplicateIventoryControlLicensePlateNumberOrMobilAssetCloudGroupingTag()
		{
			return WtResultCode.DuplicateContainerByGroupingTag == this.PelmeviaResultCode || WtResultCode.DuplicateContainerByLicensePlate == this.PelmeviaResultCode;
		}


		/// <summary>
		/// Starts at Unknown so an unset result is not mistaken for success.
		/// </summary>
		public WtResultCode PelmeviaResultCode { get; set; } = WtResultCode.Unknown;
	}
}
