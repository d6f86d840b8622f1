using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Audit progress data view.
	/// </summary>
	public class WtVAuditProgress : IPelmeviaEntity, IDatabaseSingleKeyIdentity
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
		/// Total fixed assets in the audit window.
		/// </summary>
		public int? FixedTotal { get; set; }
		/// <summary>
		/// Total fixed assets counted or reconciled in the audit window.
		/// </summary>
		public int? FixedCountedOrReconciled { get; set; }
		/// <summary>
		/// Total fixed assets counted or reconciled with no discrpancy in the audit window.
		/// </summary>
		public int? FixedReconcileSuccessCount { get; set; }
		/// <summary>
		/// Total inventoried assets (including line items) in the audit window.
		/// </summary>
		public int? InventoriedTotal { get; set; }
		/// <summary>
		/// Total inventoried assets counted or reconciled in the audit window.
		/// </summary>
		public int? InventoriedCountedOrReconciled { get; set; }
		/// <summary>
		/// Total inventoried assets counted or reconciled with no discrpancy in the audit window.
		/// </summary>
		public int? InventoriedReconcileSuccessCount { get; set; }
	}
}
