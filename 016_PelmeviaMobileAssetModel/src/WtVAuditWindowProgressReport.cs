using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Model
{
	public partial class WtVAuditWindowProgressReport : IPelmeviaEntity
	{
		public int AuditWindowId { get; set; }  // AuditWindowId (int, not null)
		
		[MaxLength(64)]
		public string AuditWindowName { get; set; }  // AuditWindowName (nvarchar(64), not null)
		
		public int CountId { get; set; }  // CountId (int, not null)
		
		[MaxLength(16)]
		public string CountType { get; set; }  // CountType (nvarchar(16), not null)
		
		/// <summary>
		/// Nullable, so a window or count row that has nothing counted can come back null rather
		/// than 0.
		/// </summary>
		public int? Count { get; set; }  // Count (int, null)
	}
}
