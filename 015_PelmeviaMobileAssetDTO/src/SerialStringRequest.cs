/*
 * Asks for Quantity generated numbers of one generator type, optionally for one object.
 */
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO
{
	public class SerialStringRequest
	{
		public TypeOfGeneratedNumber GeneratorType { get; set; }
		public int Quantity { get; set; }
		public int? ObjectId { get; set; }
	}
}
