/*
 * Identifies an import form by id and name, with an optional ImportOrder byte.
 */
namespace Pelmevia.MobileAsset.DTO
{
	public class ImportFormModel
	{
		public int FormId { get; set; }
		public byte? ImportOrder { get; set; }
		public string ImportFormName { get; set; }
	}
}
