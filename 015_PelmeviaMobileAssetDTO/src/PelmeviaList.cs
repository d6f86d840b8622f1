using Newtonsoft.Json;
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
	/// <summary>
	/// Provide easy, reliable service discovery from our rest server to all our clients that use our rest services.
	/// Object that contains the final results of a Asset request method.
	/// </summary>
	public class PelmeviaList
	{
        /// <summary>
        /// Returned list, can be null if the request fails.
        /// </summary>
        public object ItemList { get; set; }

		/// <summary>
		/// Optional view settings sent back alongside ItemList so the client can render the list.
		/// </summary>
		public CustomViewModel CustomView { get; set; }

	}
}
