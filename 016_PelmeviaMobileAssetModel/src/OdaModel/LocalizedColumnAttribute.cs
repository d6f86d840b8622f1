using System;

namespace Pelmevia.MobileAsset.Model.OdaModel
{
    /// <summary>
    /// A column's caption ("Order Id") and the type that keys its localized text
    /// (PelmeviaOdaModelResources.Schema.&lt;view&gt;.&lt;column&gt;).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class LocalizedColumnAttribute : Attribute
    {
        public LocalizedColumnAttribute(string caption, Type resourceKey)
        {
            Caption = caption;
            ResourceKey = resourceKey;
        }

        public string Caption { get; }
        public Type ResourceKey { get; }
    }
}
