using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>
    /// Represents an address part of a container.
    /// </summary>
    [DataContract]
    public class ContainerAddressPart
    {
        /// <summary>
        /// Gets or sets the track-by ID of the container address part.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int TrackbyId { get; set; }

        /// <summary>
        /// Gets or sets the location ID of the container address part.
        /// </summary>
		[DataMember]
		public int LocationId { get; set; }

		/// <summary>
		/// Gets or sets the address part of the container address part.
		/// </summary>
		[DataMember]
        [Display(AutoGenerateField = true)]
        public string AddressPart { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContainerAddressPart"/> class.
        /// </summary>
        public ContainerAddressPart() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContainerAddressPart"/> class with the specified values.
        /// </summary>
        /// <param name="model">The model to copy values from.</param>
        public ContainerAddressPart(ContainerAddressPart model)
        {
            // Every field is a value type or a string, so this member-by-member copy is
            // independent of the source. A null model throws NullReferenceException.
            this.TrackbyId = model.TrackbyId;
            this.LocationId = model.LocationId;
            this.AddressPart = model.AddressPart;
        }
    }
}
