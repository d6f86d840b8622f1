using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// An entity for lookups by AssetId of default Attachments.
	/// </summary>
	public class WtVAttachmentDefaultsByAssetId : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
		/// <summary>
		/// Alias for AssetId for use by infrastructure.
		/// </summary>
		[XmlIgnore]
		public virtual int Id { get { return AssetId; } set { AssetId = value; } }
		/// <summary>
		/// Id reads and writes this property, so a change through either one changes both.
		/// </summary>
		public int AssetId { get; set; }
		/// <summary>
		/// Default AttachmentId for an AssetId.
		/// </summary>
		public int? AttachmentId { get; set; }
	}
}
