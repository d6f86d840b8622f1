using System;

namespace Pelmevia.MobileAsset.Model.OdaModel
{
    /// <summary>
    /// The decimal precision of a column: digits in total, and digits after the point (scale).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PrecisionAttribute : Attribute
    {
        public PrecisionAttribute(int precision, int scale)
        {
            Precision = precision;
            Scale = scale;
        }

        public int Precision { get; }
        public int Scale { get; }
    }
}
