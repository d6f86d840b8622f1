using System.Collections;
using System.Linq;

namespace Pelmevia.Common.Utility
{
    /// <summary>
    /// Writes an object out as text for a log: a list item by item, anything else by ToString.
    /// </summary>
    public static class ObjectDumper
    {
        public static string Dump(this object value)
        {
            if (value == null) return "null";
            if (value is string s) return s;
            if (value is IEnumerable items) return "[" + string.Join(", ", items.Cast<object>().Select(Dump)) + "]";
            return value.ToString();
        }
    }
}
