using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Phone of a employee
    /// </summary>
    public class PhoneInfo
    {
        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>
        /// The phone number.
        /// </value>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the phone extension.
        /// </summary>
        /// <value>
        /// The phone extension.
        /// </value>
        public string PhoneExtension { get; set; }

        /// <summary>
        /// Gets or sets the name of the phone type.
        /// </summary>
        /// <value>
        /// The name of the phone type.
        /// </value>
        public string PhoneTypeName { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PhoneInfo"/> class.
        /// </summary>
        public PhoneInfo() { }

        /// <summary>
        /// Performs an explicit conversion from <see cref="PhoneModel"/> to <see cref="PhoneInfo"/>.
        /// </summary>
        /// <param name="v">The v.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static explicit operator PhoneInfo(PhoneModel v)
        {
            // An explicit cast from a null PhoneModel still returns a new PhoneInfo, never null.
            // Its number, extension and type name are all null.
            var result = new PhoneInfo();
            if (v != null)
            {
                // This copies the three fields one to one. The two types share no other members
                // that would need mapping.
                result.PhoneExtension = v.PhoneExtension;
                result.PhoneNumber = v.PhoneNumber;
                result.PhoneTypeName = v.PhoneTypeName;
            }
            return result;
        }
    }
}
