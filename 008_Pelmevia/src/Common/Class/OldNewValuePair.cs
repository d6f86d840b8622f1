using System;

namespace Pelmevia.Common.Class
{
	/// <summary>
	/// Holds a value's before and after states; Flag is an optional third marker.
	/// </summary>
	[Serializable]
	public class OldNewValuePair<T>
	{
		public T OldValue { get; set; }
		public T NewValue { get; set; }
		public bool? Flag  { get; set; }

	}
}
