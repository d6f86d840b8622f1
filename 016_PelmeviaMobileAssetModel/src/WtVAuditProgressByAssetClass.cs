using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Audit progress data view by class id.
	/// </summary>
	public class WtVAuditProgressByAssetClass : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
		/// <summary>
		/// Alias for AuditWindow.Id for use by infrastructure.
		/// </summary>
		[XmlIgnore]
		public virtual int Id { get { return AuditWindowId; } set { AuditWindowId = value; } }
		/// <summary>
		/// The current audit window identity.
		/// </summary>
		public int AuditWindowId { get; set; }
		/// <summary>
		/// The asset class identity.
		/// </summary>
		public int? AssetClassId { get; set; }
		/// <summary>
		/// Total assets.
		/// </summary>
		public int? Total { get; set; }
		/// <summary>
		/// Total assets counted or reconciled in the audit window.
		/// </summary>
		public int? CountedOrReconciled { get; set; }
		/// <summary>
		/// Total assets counted or reconciled with no discrpancy in the audit window.
		/// </summary>
		public int? ReconcileSuccessCount { get; set; }
	}
}
