/*
 * Formats byte lists as hex text and adds list helpers for removing duplicates by string key,
 * repeated adds and capacity-capped range adds. ToHexString has two modes. A "{" prefix or "}"
 * suffix selects an array-initializer style. Otherwise it writes a compact prefix followed by
 * digits read nibble by nibble from the lowercase lookup table. The shorter RemoveDuplicatesEx
 * overload forwards to the longer one with forward iteration and a callback adapter. Apart from
 * that table, the helpers share no state.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Pelmevia.Common.Class;


namespace Pelmevia.Common.ExtensionMethods
	{
	public static class IListExtensionMethods
		{
		/// <summary>
		/// Converts a list of bytes to its hexadecimal string representation, starting at
		/// <paramref name="startOffsetIndex0"/> (negative values count back from the end) and,
		/// when <paramref name="blockSize"/> is positive, stopping after that many bytes.
		/// A "{" prefix or a "}" suffix produces an array initializer style listing.
		/// Returns null when there is nothing to convert.
		/// </summary>
		/// <param name="bytes"></param>
		/// <param name="hexaSpecifierPrefix"></param>
		/// <param name="endStringAppendValue"></param>
		/// <param name="startOffsetIndex0"></param>
		/// <param name="blockSize"></param>
		/// <returns></returns>
		public static string ToHexString (this IList<Byte> bytes
			, string hexaSpecifierPrefix = "0x"
			, string endStringAppendValue = null
			, int startOffsetIndex0 = 0
			, int blockSize = 0)
			{
			string result = null;
			int itemsCount = (bytes != null ? bytes.Count : -1);
			// Because + binds tighter than <<, capacity is (itemsCount + 2) << 3: 4 bytes give 48
			// characters, and a null list (count -1) gives 8.
			StringBuilder sb = new StringBuilder (itemsCount + 2 << 3);
			if (startOffsetIndex0 < itemsCount && startOffsetIndex0 < 0)
				{
				// A negative start counts back from the end: with 10 bytes, -3 becomes 7, which
				// then passes through MinMax with bounds 0 and itemsCount - 1.
				startOffsetIndex0 += itemsCount;
				startOffsetIndex0 = startOffsetIndex0.MinMax (0, itemsCount - 1);
				}
			int blockCount = 0;
			bool isBracketStyle = hexaSpecifierPrefix == "{" || endStringAppendValue == "}";
			// A null or empty list, or a start at or past the end, leaves result null rather than
			// an empty string.
			if (itemsCount < 1 || startOffsetIndex0 >= itemsCount)
				{
				// Nothing to do empty list
				}
			else if (isBracketStyle)
				{
				// With blockSize > 0 the braces are dropped and each byte is followed by ", ",
				// with an offset/count comment at the end; without it, bytes 0x0A and 0xFF give
				// "{0x0A, 0xFF}".
				var blockModeOn = blockSize > 0;
				if (!blockModeOn)
					sb.Append ("{");
				for (int itemIndex = startOffsetIndex0; itemIndex < itemsCount; itemIndex++)
					{
					Byte item = bytes [itemIndex];
					if (blockModeOn)
						{
						sb.Append ("0x");
						sb.Append (item.ToString ("x2"));
						sb.Append (", ");
						}
					else
						{
						sb.Append (itemIndex > startOffsetIndex0 ? ", 0x" : "0x");
						sb.Append (item.ToString ("X2"));
						}
					// blockCount counts bytes written, so the loop stops after blockSize bytes; a
					// blockSize of zero or less runs to the end.
					if (++blockCount >= blockSize && blockSize > 0)
						{
						break;
						}
					}
				if (blockModeOn)
					sb.Append ("//" + startOffsetIndex0.ToString ("000,000") + ":" + blockCount.ToString ("000"));
				else
					sb.Append ("}");
				result = sb.ToString ();
				}
			else
				{
				hexaSpecifierPrefix = !hexaSpecifierPrefix.IsNullOrEmpty () ? hexaSpecifierPrefix : "0x";
				char[] map = _mapToHexString;
				sb.Append (hexaSpecifierPrefix);
				for (int itemIndex = startOffsetIndex0; itemIndex < itemsCount; itemIndex++) {
					// Masking to 0..255 keeps both nibble indexes within 0..15: 0xA7 gives high 10
					// and low 7 and appends "a7".
					int word = bytes [itemIndex] & 0xFF;
					int lowerWordLookUp = word & 0xF;

					word = word >> 4;
					sb.Append (map [word]).Append (map [lowerWordLookUp]);

					if (++blockCount >= blockSize && blockSize > 0) {
						break;
					}
				}

				if (endStringAppendValue != null) {
					sb.Append (endStringAppendValue);
				}
				result = sb.ToString ();
				}
			return result;
			}
		/// <summary>
		/// Keeps the first item seen for each key in the direction of iteration. Later items with
		/// an equal key, compared by stringComparer (InvariantCultureIgnoreCase when null), are
		/// left out and passed to the callback as (kept item, new item, new item's key). Null items
		/// and null keys are skipped. Keys "a", "A", "b" give [a, b] forwards and [b, A] backwards,
		/// because a backward run returns the survivors in reverse order.
		/// </summary>
		public static List<T> RemoveDuplicatesEx<T>(this IList<T> source
                , StringComparer stringComparer
                , Func<T, string> keySelector
                , bool shouldIterateForwards
                , Action<(T currentlyExisting, T newItem, string sharedKey)> duplicateCallbackHandler)
            {
            var list = new List<T>();
            stringComparer = stringComparer ?? StringComparer.InvariantCultureIgnoreCase;
            if (source == null)
                return list;
            {
                var count = source?.Count ?? 0;
                if (count == 0)
                {
                    return list;
                }
                var stepValue = shouldIterateForwards ? 1 : -1;
                var dict = new Dictionary<string, T>(stringComparer);
                for (int index = shouldIterateForwards ? 0 : count - 1; index >= 0 && index < count; index += stepValue)
                {
                    var item = source[index];
                    if (item == null)
                        continue;

                    var key = keySelector(item);
                    if (key == null)
                        continue;

                    if (dict.TryGetValue(key, out T value))
                    {
                        var tuple = (value, item, key);
                        duplicateCallbackHandler?.Invoke(tuple);
                    }
                    else
                    {
                        dict.Add(key, item);
                        list.Add(item);
                    }
                }
                return list;
            }
            }
		/// <summary>
		/// Iterates forwards; the callback receives the kept item and the shared key.
		/// </summary>
		public static List<T> RemoveDuplicatesEx<T>(this IList<T> source
                , StringComparer stringComparer
                , Func<T, string> keySelector
                , Action<T, string> duplicateCallbackHandler)
            {
            var list = source.RemoveDuplicatesEx(stringComparer, keySelector, true, xx => duplicateCallbackHandler(xx.Item1, xx.Item3));
            return list;
            }

		/// <summary>
		/// A null list is replaced by a new one, so callers must use the returned list. Zero or a
		/// negative count adds nothing, and a count of 3 adds the same item three times.
		/// </summary>
		public static List<T> AddItemMultipleEx<T> (this List<T> list, T item, int count)
			{
			list = list ?? new List<T> ();
			if (count > 0)
				{
				for (; count >= 1; count--)
					list.Add (item);
				}
			return list;
			}

		/// <summary>
		/// Adds a range of non-null items to this list as long as the 'source' sequence is not null
		/// , items are only added while the list holds fewer than maxListCapacity items.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="list"></param>
		/// <param name="source"></param>
		/// <param name="maxListCapacity"></param>
		/// <returns></returns>
		public static IList<T> AddRangeEx<T> (this IList<T> list
			, IEnumerable<T> source
			, int maxListCapacity)
			{
			// The free room is computed once as maxListCapacity - list.Count. With capacity 5 and
			// 3 items, source [x, null, y, z] adds x and y. Nulls use no room, the source is read
			// to its end anyway, and a list already at capacity gets nothing.
			if (list != null && source != null)
				{
				int maxPageSize = maxListCapacity - list.Count;
				foreach (var item in source)
					{
					if (item != null && maxPageSize > 0)
						{
						list.Add (item);
						maxPageSize--;
						}
					}
				}
			return list;
			}

		/// <summary>
		/// Lowercase hex digits indexed by nibble value 0..15.
		/// </summary>
		private static char[] _mapToHexString = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f' };
		}
	}
