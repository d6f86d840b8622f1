using System;

namespace Pelmevia.Common.Help.ModelDescriptions
{
    /// <summary>
    /// Describes a model property for the API's help pages: its display name, description, place in
    /// the listing and an optional policy note.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class ModelDescriptionAttribute : Attribute
    {
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public ModelDescriptionNoteEnum ModelDescriptionNoteId { get; set; }
    }

    /// <summary>
    /// Policy notes that a <see cref="ModelDescriptionAttribute"/> can point at (0: none).
    /// </summary>
    public enum ModelDescriptionNoteEnum
    {
        POLICY_LICENSE_PLATE_IS_REQUIRED_ON_PALLET_SAVE_OR_CONVERSION = 1
    }

    /// <summary>
    /// The name under which a type is shown on the API's help pages.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
    public class ModelNameAttribute : Attribute
    {
        public ModelNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Attributes of the API's showcase (sample) pages.
    /// </summary>
    public static class Showcase
    {
        /// <summary>
        /// The name under which a property is shown on the showcase pages.
        /// </summary>
        [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
        public class DisplayModelNameAttribute : Attribute
        {
            public DisplayModelNameAttribute(string displayName)
            {
                DisplayName = displayName;
            }

            public string DisplayName { get; private set; }
        }
    }
}
