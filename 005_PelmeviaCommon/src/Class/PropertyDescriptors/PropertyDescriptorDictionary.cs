#region Using Directives

using System.ComponentModel;

#endregion


namespace Pelmevia.Common.Class.PropertyDescriptors
{
    #region PropertyDescriptorDictionary

    /// <summary>
    /// A class of <see cref="PropertyDescriptor"/>
    /// </summary>
    public class PropertyDescriptorDictionary : InvariantCultureIgnoreCaseDictionary<PropertyDescriptor>
    {
        #region Class Members (Constructors)


        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyDescriptorDictionary"/> class.
        /// </summary>
        public PropertyDescriptorDictionary()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyDescriptorDictionary"/> class.
        /// </summary>
        public PropertyDescriptorDictionary(PropertyDescriptorCollection props)
        {
            // A null collection leaves the dictionary empty.
            if (props != null)
            {
                foreach (PropertyDescriptor prop in props)
                {
                    // Add throws on a duplicate name, including names that differ only by case,
                    // since the base dictionary ignores case.
                    Add(prop.Name, prop);
                }
            }
        }

        #endregion // Class Members (Constructors)

        #region class Members (Property Overloads)

        /// <summary>
        /// Gets the property descriptor with the given name, or null if there is none.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        public virtual PropertyDescriptor? this[string propertyName]
        {
            // A missing name returns null instead of throwing, which the property getters rely on.
            get => TryGetValue(propertyName, out var value) ? value : null;
            // Writes replace or add by name and are limited to derived classes.
            protected set => base[propertyName] = value; 
            
        }

        #endregion // class Members (Property Overloads)
    }

    #endregion // PropertyDescriptorDictionary

}
