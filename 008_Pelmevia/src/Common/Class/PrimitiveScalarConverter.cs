/*
 * Keeps a table of conversion delegates keyed by a pair of source and target types, and uses it to
 * turn strings and boxed scalars into other scalar, time, binary, list and regex values. The
 * static constructor fills one shared dictionary in stages: first numeric and binary entries, then
 * Guid-to-string entries, then a second map of string parsers and nullable wrappers whose keys
 * overwrite matching ones. Only after that does it create the Instance singleton. Each object
 * reads through _instanceConverters, which is either that shared dictionary or a private copy made
 * the first time OverridePrivateConverter runs on it, so overrides stay with one object. An
 * unregistered type pair, and most failed parses, yield null; hex or Base64 decoding, enum parsing
 * through reflection and regex building sit beside the table.
 */
namespace Pelmevia.Common.Class {
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using System.Text.RegularExpressions;
	using Pelmevia.Common.Interface;
	/// <summary>
	/// Holds no state of its own beyond the table it points at. The public Convert methods differ
	/// only in how they build the lookup key and in whether identical source and target types
	/// bypass the table.
	/// </summary>
	public class PrimitiveScalarConverter {
		/// <summary>
		/// Set once, at the end of the static constructor, to an object built with Default flags,
		/// so it shares _sharedConverters rather than owning a copy.
		/// </summary>
		private static PrimitiveScalarConverter _instance0 = null;
		/// <summary>
		/// Written only inside the static constructor. OverridePrivateConverter copies it before
		/// writing, so per-object overrides never land here. Every object built with Default flags,
		/// Instance included, reads this same dictionary.
		/// </summary>
		private static Dictionary<TypeMappingKey, Func<object, object>> _sharedConverters = null;
		/// <summary>
		/// Reading this property triggers the static constructor if it has not yet run, and that
		/// constructor ends by assigning the field.
		/// </summary>
		public static PrimitiveScalarConverter Instance { get { return _instance0; } }
		/// <summary>
		/// Runs the instance constructor with Default flags, which stores the _sharedConverters
		/// reference. It must run after that field is assigned, or the singleton would hold null.
		/// </summary>
		static void InitOneInstanceOfPrimitiveScalarConverter() { _instance0 = new PrimitiveScalarConverter(PrimitiveScalarConverterFlags.Default); }
		/// <summary>
		/// The table that the Convert methods search. After construction it is either the very
		/// _sharedConverters object (Default) or a private dictionary owned by this object.
		/// OverridePrivateConverter tells the two apart by comparing references, not contents.
		/// </summary>
		private Dictionary<TypeMappingKey, Func<object, object>> _instanceConverters = null;
		/// <summary>
		/// Exposes the shared table, not this object's private one. A subclass writing to it
		/// changes lookups for Instance and for every other Default object at once.
		/// </summary>
		protected static Dictionary<TypeMappingKey, Func<object, object>> Converters { get { return _sharedConverters; } }
		/// <summary>
		/// Runs once per process, before the type is first used. The order matters: the shared
		/// dictionary is created through Add calls, the Guid entries and the string map are then
		/// written with the indexer, which replaces, and the singleton is made last. An exception
		/// anywhere here surfaces as a TypeInitializationException on any later use of the class.
		/// </summary>
		static PrimitiveScalarConverter() {
			#region CORE_BINARY_REVERSE_CONVERTERS
			#region INIT
			Func<object, object> toBooleanConverter = (orig) => {
				bool? v = default;
				string str = ((orig != null) ? (orig.ToString()) : null);
				if ((null != str) && (0 < str.Length)) {
					decimal v1;
					// decimal.TryParse uses the current culture's number format, so the separators
					// it accepts depend on the thread's culture.
					if (decimal.TryParse(str, out v1)) {
						v = (decimal.Zero != v1);
					}
					else {
						// Only str[0] is inspected, so "N" and "No thanks" both map to false.
						switch (char.ToUpper(str[0])) {
							case 'T':
							case 'Y':
							case 'A':
								v = true;
								break;
							case 'F':
							case 'I':
							case 'N':
								v = false;
								break;
						}
					}
				}
				return v;
			};
			// Expects a string; the cast fails for any other non-null type. Returns a boxed
			// DateTime, or null when the text is null, empty or unparsable by the current culture.
			Func<object, object> toDateTimeConverter = (orig) => {
				DateTime? v = default;
				DateTime dtm;
				string str = (string)orig;
				if ((null != str) && (0 < str.Length) && DateTime.TryParse(str, out dtm)) {
					// Text without a zone (Kind Unspecified) is relabelled as UTC with the same
					// clock reading, not shifted. Text that TryParse reports as Local is moved
					// with ToUniversalTime, so an explicit offset is honoured. For example,
					// "10:00" stays 10:00 but becomes Kind Utc, while "10:00+02:00" ends up as
					// 08:00 UTC.
					v = (DateTimeKind.Unspecified == dtm.Kind) ? DateTime.SpecifyKind(dtm, DateTimeKind.Utc) : dtm.ToUniversalTime();
				}
				return v;
			};
			// Numeric sources reach DateTime as milliseconds after the Unix epoch and TimeSpan as
			// milliseconds, so int 1500 gives 1.5 seconds. Nullable targets such as int? or
			// DateTime? yield the same boxed object as their plain twin, because boxing a Nullable
			// that has a value stores the underlying value. Narrowing integer casts follow C#'s
			// default unchecked rules, so int 300 becomes byte 44, while casts out of decimal
			// throw OverflowException when out of range. Because this initializer calls Add, a
			// repeated key throws.
			_sharedConverters = new Dictionary<TypeMappingKey, Func<object, object>>() {
				#region BINARY_REVERSE_CONVERTERS
				{ TypeMappingKey.Create<byte, DateTime>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((byte)o) },
				{ TypeMappingKey.Create<byte, DateTime?>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((byte)o) },
				{ TypeMappingKey.Create<byte, TimeSpan>()			    , (o) => TimeSpan.FromMilliseconds((byte)o) },
				{ TypeMappingKey.Create<byte, TimeSpan?>()			    , (o) => TimeSpan.FromMilliseconds((byte)o) },
				{ TypeMappingKey.Create<char, DateTime>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((char)o) },
				{ TypeMappingKey.Create<char, DateTime?>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((char)o) },
				{ TypeMappingKey.Create<char, TimeSpan>()			    , (o) => TimeSpan.FromMilliseconds((char)o) },
				{ TypeMappingKey.Create<char, TimeSpan?>()			    , (o) => TimeSpan.FromMilliseconds((char)o) },
				{ TypeMappingKey.Create<short, DateTime>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((short)o) },
				{ TypeMappingKey.Create<short, DateTime?>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((short)o) },
				{ TypeMappingKey.Create<short, TimeSpan>()			    , (o) => TimeSpan.FromMilliseconds((short)o) },
				{ TypeMappingKey.Create<short, TimeSpan?>()			    , (o) => TimeSpan.FromMilliseconds((short)o) },
				{ TypeMappingKey.Create<int, DateTime>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((int)o) },
				{ TypeMappingKey.Create<int, DateTime?>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((int)o) },
				{ TypeMappingKey.Create<int, TimeSpan>()			    , (o) => TimeSpan.FromMilliseconds((int)o) },
				{ TypeMappingKey.Create<int, TimeSpan?>()			    , (o) => TimeSpan.FromMilliseconds((int)o) },
				{ TypeMappingKey.Create<long, DateTime>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((long)o) },
				{ TypeMappingKey.Create<long, DateTime?>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((long)o) },
				{ TypeMappingKey.Create<long, TimeSpan>()			    , (o) => TimeSpan.FromMilliseconds((long)o) },
				{ TypeMappingKey.Create<long, TimeSpan?>()			    , (o) => TimeSpan.FromMilliseconds((long)o) },
				{ TypeMappingKey.Create<decimal, DateTime>()			, (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((double)((decimal)o)) },
				{ TypeMappingKey.Create<decimal, DateTime?>()			, (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((double)((decimal)o)) },
				{ TypeMappingKey.Create<decimal, TimeSpan>()			, (o) => TimeSpan.FromMilliseconds((double)((decimal)o)) },
				{ TypeMappingKey.Create<decimal, TimeSpan?>()			, (o) => TimeSpan.FromMilliseconds((double)((decimal)o)) },
				{ TypeMappingKey.Create<float, DateTime>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((float)o) },
				{ TypeMappingKey.Create<float, DateTime?>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((float)o) },
				{ TypeMappingKey.Create<float, TimeSpan>()			    , (o) => TimeSpan.FromMilliseconds((float)o) },
				{ TypeMappingKey.Create<float, TimeSpan?>()			    , (o) => TimeSpan.FromMilliseconds((float)o) },
				{ TypeMappingKey.Create<double, DateTime>()			    , (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((double)o) },
				{ TypeMappingKey.Create<double, DateTime?>()			, (o) => new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddMilliseconds((double)o) },
				{ TypeMappingKey.Create<double, TimeSpan>()			    , (o) => TimeSpan.FromMilliseconds((double)o) },
				{ TypeMappingKey.Create<double, TimeSpan?>()			, (o) => TimeSpan.FromMilliseconds((double)o) },
				#endregion // BINARY_REVERSE_CONVERTERS
				#region BINARY_CONVERTERS_STRING_TO_SOMETHING
				{ TypeMappingKey.Create<byte , string>()			    , (o) => o.ToString() },
				{ TypeMappingKey.Create<string, byte>()			        , (o) => { return byte.TryParse(o as string, out var x) ? (byte?)x : null; } },
				{ TypeMappingKey.Create<byte , bool>()					, (o) => (0 != (byte)o) },
				{ TypeMappingKey.Create<byte , bool?>()					, (o) => (0 != (byte)o) },
				{ TypeMappingKey.Create<bool , byte>()					, (o) => (byte)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<bool , byte?>()					, (o) => (byte)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<char , string>()			    , (o) => o.ToString() },
				{ TypeMappingKey.Create<string, char>()			        , (o) => { return char.TryParse(o as string, out var x) ? (char?)x : null; } },
				{ TypeMappingKey.Create<char , bool>()					, (o) => 0 != ((char)o) },
				{ TypeMappingKey.Create<char , bool?>()					, (o) => 0 != ((char)o) },
				{ TypeMappingKey.Create<bool , char>()					, (o) => (char)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<bool , char?>()					, (o) => (char)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<short, string>()			    , (o) => o.ToString() },
				{ TypeMappingKey.Create<string, short>()			    , (o) => { return short.TryParse(o as string, out var x) ? (short?)x : null; } },
				{ TypeMappingKey.Create<short, bool>()					, (o) => 0 != ((short)o) },
				{ TypeMappingKey.Create<short, bool?>()					, (o) => 0 != ((short)o) },
				{ TypeMappingKey.Create<bool , short>()					, (o) => (short)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<bool , short?>()				, (o) => (short)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<int  , string>()			    , (o) => o.ToString() },
				{ TypeMappingKey.Create<string, int>()			        , (o) => { return int.TryParse(o as string, out var x) ? (int?)x : null; } },
				{ TypeMappingKey.Create<int  , bool>()					, (o) => 0 != ((int)o) },
				{ TypeMappingKey.Create<int  , bool?>()					, (o) => 0 != ((int)o) },
				{ TypeMappingKey.Create<bool , int>()					, (o) => ((bool)o) ? 1 : 0 },
				{ TypeMappingKey.Create<bool , int?>()					, (o) => ((bool)o) ? 1 : 0 },
				{ TypeMappingKey.Create<long , string>()			    , (o) => o.ToString() },
				{ TypeMappingKey.Create<string, long>()			        , (o) => { return long.TryParse(o as string, out var x) ? (long?)x : null; } },
				{ TypeMappingKey.Create<long , bool>()					, (o) => 0 != ((long)o) },
				{ TypeMappingKey.Create<long , bool?>()					, (o) => 0 != ((long)o) },
				{ TypeMappingKey.Create<bool , long>()					, (o) => (long)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<bool , long?>()					, (o) => (long)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<decimal , string>()			    , (o) => o.ToString() },
				{ TypeMappingKey.Create<string, decimal>()			    , (o) => { return decimal.TryParse(o as string, out var x) ? (decimal?)x : null; } },
				{ TypeMappingKey.Create<decimal , bool>()				, (o) => decimal.Zero != ((decimal)o) },
				{ TypeMappingKey.Create<decimal , bool?>()				, (o) => decimal.Zero != ((decimal)o) },
				{ TypeMappingKey.Create<bool , decimal>()				, (o) => (decimal)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<bool , decimal?>()				, (o) => (decimal)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<float , string>()			    , (o) => o.ToString() },
				{ TypeMappingKey.Create<string, float>()			    , (o) => { return float.TryParse(o as string, out var x) ? (float?)x : null; } },
				{ TypeMappingKey.Create<float , bool>()					, (o) => 0 != ((float)o) },
				{ TypeMappingKey.Create<float , bool?>()				, (o) => 0 != ((float)o) },
				{ TypeMappingKey.Create<bool , float>()					, (o) => (float)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<bool , float?>()				, (o) => (float)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<double , string>()			    , (o) => o.ToString() },
				{ TypeMappingKey.Create<string, double>()			    , (o) => { return double.TryParse(o as string, out var x) ? (double?)x : null; } },
				{ TypeMappingKey.Create<double , bool>()				, (o) => 0 != ((double)o) },
				{ TypeMappingKey.Create<double , bool?>()				, (o) => 0 != ((double)o) },
				{ TypeMappingKey.Create<bool , double>()				, (o) => (double)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<bool , double?>()				, (o) => (double)(((bool)o) ? 1 : 0) },
				{ TypeMappingKey.Create<string, SendMailOptions>()	    , (o) => ConvertSendMailOptions(o, '|') },
				#endregion // BINARY_CONVERTERS_STRING_TO_SOMETHING
				#region BINARY_CONVERTERS_BYTE_TO_SOMETHING
				{ TypeMappingKey.Create<byte, byte     >()              , (o) => o },
				{ TypeMappingKey.Create<byte, byte?    >()              , (o) => (byte?)o },
				{ TypeMappingKey.Create<byte, char     >()              , (o) => (char)(byte)o },
				{ TypeMappingKey.Create<byte, char?    >()              , (o) => (char?)(byte)o },
				{ TypeMappingKey.Create<byte, short    >()              , (o) => (short)(byte)o },
				{ TypeMappingKey.Create<byte, short?   >()              , (o) => (short?)(byte)o },
				{ TypeMappingKey.Create<byte, int      >()              , (o) => (int)(byte)o },
				{ TypeMappingKey.Create<byte, int?     >()              , (o) => (int?)(byte)o },
				{ TypeMappingKey.Create<byte, long     >()              , (o) => (long)(byte)o },
				{ TypeMappingKey.Create<byte, long?    >()              , (o) => (long?)(byte)o },
				{ TypeMappingKey.Create<byte, decimal  >()              , (o) => (decimal)(byte)o },
				{ TypeMappingKey.Create<byte, decimal? >()              , (o) => (decimal?)(byte)o },
				{ TypeMappingKey.Create<byte, float    >()              , (o) => (float)(byte)o },
				{ TypeMappingKey.Create<byte, float?   >()              , (o) => (float?)(byte)o },
				{ TypeMappingKey.Create<byte, double   >()              , (o) => (double)(byte)o },
				{ TypeMappingKey.Create<byte, double?  >()              , (o) => (double?)(byte)o },
				#endregion // BINARY_CONVERTERS_BYTE_TO_SOMETHING
				#region BINARY_CONVERTERS_CHAR_TO_SOMETHING
				{ TypeMappingKey.Create<char, byte     >()              , (o) => (byte)(char)o },
				{ TypeMappingKey.Create<char, byte?    >()              , (o) => (byte?)(char)o },
				{ TypeMappingKey.Create<char, char     >()              , (o) => o },
				{ TypeMappingKey.Create<char, char?    >()              , (o) => (char?)o },
				{ TypeMappingKey.Create<char, short    >()              , (o) => (short)(char)o },
				{ TypeMappingKey.Create<char, short?   >()              , (o) => (short?)(char)o },
				{ TypeMappingKey.Create<char, int      >()              , (o) => (int)(char)o },
				{ TypeMappingKey.Create<char, int?     >()              , (o) => (int?)(char)o },
				{ TypeMappingKey.Create<char, long     >()              , (o) => (long)(char)o },
				{ TypeMappingKey.Create<char, long?    >()              , (o) => (long?)(char)o },
				{ TypeMappingKey.Create<char, decimal  >()              , (o) => (decimal)(char)o },
				{ TypeMappingKey.Create<char, decimal? >()              , (o) => (decimal?)(char)o },
				{ TypeMappingKey.Create<char, float    >()              , (o) => (float)(char)o },
				{ TypeMappingKey.Create<char, float?   >()              , (o) => (float?)(char)o },
				{ TypeMappingKey.Create<char, double   >()              , (o) => (double)(char)o },
				{ TypeMappingKey.Create<char, double?  >()              , (o) => (double?)(char)o },
				#endregion // BINARY_CONVERTERS_CHAR_TO_SOMETHING
				#region BINARY_CONVERTERS_SHORT_TO_SOMETHING {
				{ TypeMappingKey.Create<short, byte     >()             , (o) => (byte)(short)o },
				{ TypeMappingKey.Create<short, byte?    >()             , (o) => (byte?)(short)o },
				{ TypeMappingKey.Create<short, char     >()             , (o) => (char)(short)o },
				{ TypeMappingKey.Create<short, char?    >()             , (o) => (char?)(short)o },
				{ TypeMappingKey.Create<short, short    >()             , (o) => o },
				{ TypeMappingKey.Create<short, short?   >()             , (o) => (short?)(short)o },
				{ TypeMappingKey.Create<short, int      >()             , (o) => (int)(short)o },
				{ TypeMappingKey.Create<short, int?     >()             , (o) => (int?)(short)o },
				{ TypeMappingKey.Create<short, long     >()             , (o) => (long)(short)o },
				{ TypeMappingKey.Create<short, long?    >()             , (o) => (long?)(short)o },
				{ TypeMappingKey.Create<short, decimal  >()             , (o) => (decimal)(short)o },
				{ TypeMappingKey.Create<short, decimal? >()             , (o) => (decimal?)(short)o },
				{ TypeMappingKey.Create<short, float    >()             , (o) => (float)(short)o },
				{ TypeMappingKey.Create<short, float?   >()             , (o) => (float?)(short)o },
				{ TypeMappingKey.Create<short, double   >()             , (o) => (double)(short)o },
				{ TypeMappingKey.Create<short, double?  >()             , (o) => (double?)(short)o },
				#endregion // BINARY_CONVERTERS_SHORT_TO_SOMETHING
				#region BINARY_CONVERTERS_INT_TO_SOMETHING
				{ TypeMappingKey.Create<int, byte     >()               , (o) => (byte)(int)o },
				{ TypeMappingKey.Create<int, byte?    >()               , (o) => (byte?)(int)o },
				{ TypeMappingKey.Create<int, char     >()               , (o) => (char)(int)o },
				{ TypeMappingKey.Create<int, char?    >()               , (o) => (char?)(int)o },
				{ TypeMappingKey.Create<int, short    >()               , (o) => (short)(int)o },
				{ TypeMappingKey.Create<int, short?   >()               , (o) => (short?)(int)o },
				{ TypeMappingKey.Create<int, int      >()               , (o) => o },
				{ TypeMappingKey.Create<int, int?     >()               , (o) => (int?)o },
				{ TypeMappingKey.Create<int, long     >()               , (o) => (long)(int)o },
				{ TypeMappingKey.Create<int, long?    >()               , (o) => (long?)(int)o },
				{ TypeMappingKey.Create<int, decimal  >()               , (o) => (decimal)(int)o },
				{ TypeMappingKey.Create<int, decimal? >()               , (o) => (decimal?)(int)o },
				{ TypeMappingKey.Create<int, float    >()               , (o) => (float)(int)o },
				{ TypeMappingKey.Create<int, float?   >()               , (o) => (float?)(int)o },
				{ TypeMappingKey.Create<int, double   >()               , (o) => (double)(int)o },
				{ TypeMappingKey.Create<int, double?  >()               , (o) => (double?)(int)o },
				#endregion // BINARY_CONVERTERS_INT_TO_SOMETHING
				#region BINARY_CONVERTERS_LONG_TO_SOMETHING              {
				{ TypeMappingKey.Create<long, byte     >()              , (o) => (byte)(long)o },
				{ TypeMappingKey.Create<long, byte?    >()              , (o) => (byte?)(long)o },
				{ TypeMappingKey.Create<long, char     >()              , (o) => (char)(long)o },
				{ TypeMappingKey.Create<long, char?    >()              , (o) => (char?)(long)o },
				{ TypeMappingKey.Create<long, short    >()              , (o) => (short)(long)o },
				{ TypeMappingKey.Create<long, short?   >()              , (o) => (short?)(long)o },
				{ TypeMappingKey.Create<long, int      >()              , (o) => (int)(long)o },
				{ TypeMappingKey.Create<long, int?     >()              , (o) => (int?)(long)o },
				{ TypeMappingKey.Create<long, long     >()              , (o) => o },
				{ TypeMappingKey.Create<long, long?    >()              , (o) => (long?)(long)o },
				{ TypeMappingKey.Create<long, decimal  >()              , (o) => (decimal)(long)o },
				{ TypeMappingKey.Create<long, decimal? >()              , (o) => (decimal?)(long)o },
				{ TypeMappingKey.Create<long, float    >()              , (o) => (float)(long)o },
				{ TypeMappingKey.Create<long, float?   >()              , (o) => (float?)(long)o },
				{ TypeMappingKey.Create<long, double   >()              , (o) => (double)(long)o },
				{ TypeMappingKey.Create<long, double?  >()              , (o) => (double?)(long)o },
				#endregion // BINARY_CONVERTERS_LONG_TO_SOMETHING
				#region BINARY_CONVERTERS_DECIMAL_TO_SOMETHING           {
				{ TypeMappingKey.Create<decimal, byte     >()           , (o) => (byte)(decimal)o },
				{ TypeMappingKey.Create<decimal, byte?    >()           , (o) => (byte?)(decimal)o },
				{ TypeMappingKey.Create<decimal, char     >()           , (o) => (char)(decimal)o },
				{ TypeMappingKey.Create<decimal, char?    >()           , (o) => (char?)(decimal)o },
				{ TypeMappingKey.Create<decimal, short    >()           , (o) => (short)(decimal)o },
				{ TypeMappingKey.Create<decimal, short?   >()           , (o) => (short?)(decimal)o },
				{ TypeMappingKey.Create<decimal, int      >()           , (o) => (int)(decimal)o },
				{ TypeMappingKey.Create<decimal, int?     >()           , (o) => (int?)(decimal)o },
				{ TypeMappingKey.Create<decimal, long     >()           , (o) => (long)(decimal)o },
				{ TypeMappingKey.Create<decimal, long?    >()           , (o) => (long?)(decimal)o },
				{ TypeMappingKey.Create<decimal, decimal  >()           , (o) => o },
				{ TypeMappingKey.Create<decimal, decimal? >()           , (o) => (decimal?)(decimal)o },
				{ TypeMappingKey.Create<decimal, float    >()           , (o) => (float)(float)(decimal)o },
				{ TypeMappingKey.Create<decimal, float?   >()           , (o) => (float?)(decimal)o },
				{ TypeMappingKey.Create<decimal, double   >()           , (o) => (double)(double)(decimal)o },
				{ TypeMappingKey.Create<decimal, double?  >()           , (o) => (double?)(decimal)o },
				#endregion // BINARY_CONVERTERS_DECIMAL_TO_SOMETHING
				#region BINARY_CONVERTERS_FLOAT_TO_SOMETHING             {
				{ TypeMappingKey.Create<float, byte     >()             , (o) => (byte)(float)o },
				{ TypeMappingKey.Create<float, byte?    >()             , (o) => (byte?)(float)o },
				{ TypeMappingKey.Create<float, char     >()             , (o) => (char)(ushort)(float)o },
				{ TypeMappingKey.Create<float, char?    >()             , (o) => (char?)(ushort)(float)o },
				{ TypeMappingKey.Create<float, short    >()             , (o) => (short)(float)o },
				{ TypeMappingKey.Create<float, short?   >()             , (o) => (short?)(float)o },
				{ TypeMappingKey.Create<float, int      >()             , (o) => (int)(float)o },
				{ TypeMappingKey.Create<float, int?     >()             , (o) => (int?)(float)o },
				{ TypeMappingKey.Create<float, long     >()             , (o) => (long)(float)o },
				{ TypeMappingKey.Create<float, long?    >()             , (o) => (long?)(float)o },
				{ TypeMappingKey.Create<float, decimal  >()             , (o) => (decimal)(float)o },
				{ TypeMappingKey.Create<float, decimal? >()             , (o) => (decimal?)(float)o },
				{ TypeMappingKey.Create<float, float    >()             , (o) => o },
				{ TypeMappingKey.Create<float, float?   >()             , (o) => (float?)o },
				{ TypeMappingKey.Create<float, double   >()             , (o) => (double)(float)o },
				{ TypeMappingKey.Create<float, double?  >()             , (o) => (double?)(float)o },
				#endregion // BINARY_CONVERTERS_FLOAT_TO_SOMETHING
				#region BINARY_CONVERTERS_DOUBLE_TO_SOMETHING            {
				{ TypeMappingKey.Create<double, byte     >()            , (o) => (byte)(double)o },
				{ TypeMappingKey.Create<double, byte?    >()            , (o) => (byte?)(double)o },
				{ TypeMappingKey.Create<double, char     >()            , (o) => (char)(ushort)(double)o },
				{ TypeMappingKey.Create<double, char?    >()            , (o) => (char?)(ushort)(double)o },
				{ TypeMappingKey.Create<double, short    >()            , (o) => (short)(double)o },
				{ TypeMappingKey.Create<double, short?   >()            , (o) => (short?)(double)o },
				{ TypeMappingKey.Create<double, int      >()            , (o) => (int)(double)o },
				{ TypeMappingKey.Create<double, int?     >()            , (o) => (int?)(double)o },
				{ TypeMappingKey.Create<double, long     >()            , (o) => (long)(double)o },
				{ TypeMappingKey.Create<double, long?    >()            , (o) => (long?)(double)o },
				{ TypeMappingKey.Create<double, decimal  >()            , (o) => (decimal)(double)o },
				{ TypeMappingKey.Create<double, decimal? >()            , (o) => (decimal?)(double)o },
				{ TypeMappingKey.Create<double, float    >()            , (o) => (float)(double)o },
				{ TypeMappingKey.Create<double, float?   >()            , (o) => (float?)(double)o },
				{ TypeMappingKey.Create<double, double   >()            , (o) => o },
				{ TypeMappingKey.Create<double, double?  >()            , (o) => (double?)(double)o },
				#endregion // BINARY_CONVERTERS_DOUBLE_TO_SOMETHING
				#region BINARY_CONVERTERS_BINARY_TO_SOMETHING
				{ TypeMappingKey.Create<byte[] , byte[]>()			    , (o) => o },
				{ TypeMappingKey.Create<short, byte[]>()			    , (o) => BitConverter.GetBytes((short)o) },
				{ TypeMappingKey.Create<int  , byte[]>()			    , (o) => BitConverter.GetBytes((int)o) },
				{ TypeMappingKey.Create<long , byte[]>()			    , (o) => BitConverter.GetBytes((long)o) },
				{ TypeMappingKey.Create<float , byte[]>()			    , (o) => BitConverter.GetBytes((float)o) },
				{ TypeMappingKey.Create<double , byte[]>()			    , (o) => BitConverter.GetBytes((double)o) },
				#endregion // BINARY_CONVERTERS_BINARY_TO_SOMETHING
			};
			#endregion // CORE_BINARY_REVERSE_CONVERTERS
			// Splits on spaces, semicolons, tabs and line breaks, drops empty pieces and parses
			// each piece with TimeSpan.TryParse. Each failure keeps a null slot, so positions line
			// up with the input. Null input gives null and whitespace-only text gives an empty
			// list. Example: "00:01:00; bad 2" gives [1 minute, null, 2 days], since a lone
			// integer parses as days.
			Func<object, List<TimeSpan?>> timespanIListConverter = (orig) => {
				List<TimeSpan?> list = null;
				// ToString() is called on any non-null input, so sources that are not strings are
				// accepted too.
				var parts = orig == null ? null : orig.ToString().Split(new char[] { ' ', ';', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				if (null != parts) {
					list = new List<TimeSpan?>();
					foreach (var part in parts) {
						if (TimeSpan.TryParse(part, out var ts))
							list.Add(ts);
						else
							list.Add(null);
					}
				}
				return list;
			};
			#region CORE_STRING_CONVERTERS
			// The second stage, merged into the shared table further down with the indexer. Its
			// delegates therefore replace any earlier entry with the same key, such as string→int
			// or int→int?, while string→byte and string→char keep their first-stage versions. Its
			// parsers return null for null or unparsable text even when the target is a
			// non-nullable type like int, so callers must expect null.
			var keyValueTypeMap = new Dictionary<TypeMappingKey, Func<object, object>>() {
				{ TypeMappingKey.Create<string, string>()			    , (orig) => orig },
				{ TypeMappingKey.Create<string, byte[]>()			    , (orig) => {
					// Null and empty strings both give null rather than an empty array; any other
					// text becomes its UTF-8 bytes.
					byte[] vb = null;
					string str = (string)orig;
					if ((null != str) && (0 < str.Length)) {
						vb = Encoding.UTF8.GetBytes(str);
					}
					return vb;
				} },
				{ TypeMappingKey.Create<string, bool>()			    , (orig) => toBooleanConverter(orig) },
				{ TypeMappingKey.Create<string, bool?>()			    , (orig) => toBooleanConverter(orig) },
				{ TypeMappingKey.Create<string, short>()			    , (orig) => { return (orig != null && short.TryParse((string)orig, out var d)) ? (short?)d : default; } },
				{ TypeMappingKey.Create<string, short?>()			    , (orig) => { return (orig != null && short.TryParse((string)orig, out var d)) ? (short?)d : default; } },
				{ TypeMappingKey.Create<string, int>()			    , (orig) => { return (orig != null && int.TryParse((string)orig, out var d)) ? (int?)d : default; } },
				{ TypeMappingKey.Create<string, int?>()			    , (orig) => { return (orig != null && int.TryParse((string)orig, out var d)) ? (int?)d : default; } },
				{ TypeMappingKey.Create<string, long>()			    , (orig) => { return (orig != null && long.TryParse((string)orig, out var d)) ? (long?)d : default; } },
				{ TypeMappingKey.Create<string, long?>()			    , (orig) => { return (orig != null && long.TryParse((string)orig, out var d)) ? (long?)d : default; } },
				{ TypeMappingKey.Create<string, float>()			    , (orig) => { return (orig != null && float.TryParse((string)orig, out var d)) ? (float?)d : default; } },
				{ TypeMappingKey.Create<string, float?>()			    , (orig) => { return (orig != null && float.TryParse((string)orig, out var d)) ? (float?)d : default; } },
				{ TypeMappingKey.Create<string, double>()			    , (orig) => { return (orig != null && double.TryParse((string)orig, out var d)) ? (double?)d : default; } },
				{ TypeMappingKey.Create<string, double?>()			    , (orig) => { return (orig != null && double.TryParse((string)orig, out var d)) ? (double?)d : default; } },
				{ TypeMappingKey.Create<string, decimal>()			    , (orig) => { return (orig != null && decimal.TryParse((string)orig, out var d)) ? (decimal?)d : default; } },
				{ TypeMappingKey.Create<string, decimal?>()			    , (orig) => { return (orig != null && decimal.TryParse((string)orig, out var d)) ? (decimal?)d : default; } },
				{ TypeMappingKey.Create<string, DateTime>()			    , (orig) => toDateTimeConverter(orig) },
				{ TypeMappingKey.Create<string, DateTime?>()			    , (orig) => toDateTimeConverter(orig) },
				{ TypeMappingKey.Create<string, DateTimeOffset>()			    , (orig) => { return (orig != null && DateTimeOffset.TryParse((string)orig, out var d)) ? (DateTimeOffset?)d : default; } },
				{ TypeMappingKey.Create<string, DateTimeOffset?>()			    , (orig) => { return (orig != null && DateTimeOffset.TryParse((string)orig, out var d)) ? (DateTimeOffset?)d : default; } },
				{ TypeMappingKey.Create<string, TimeSpan>()			    , (orig) => { return (orig != null && TimeSpan.TryParse((string)orig, out var d)) ? (TimeSpan?)d : default; } },
				{ TypeMappingKey.Create<string, TimeSpan?>()			    , (orig) => { return (orig != null && TimeSpan.TryParse((string)orig, out var d)) ? (TimeSpan?)d : default; } },
				{ TypeMappingKey.Create<string, Guid>()			    , (orig) => { return (orig != null && Guid.TryParse((string)orig, out var d)) ? (Guid?)d : default; } },
				{ TypeMappingKey.Create<string, Guid?>()			    , (orig) => { return (orig != null && Guid.TryParse((string)orig, out var d)) ? (Guid?)d : default; } },
				#region REVERSE
				{ TypeMappingKey.Create<DateTime, DateTime?>()		   , (orig) => { return (DateTime)orig; } },
				{ TypeMappingKey.Create<TimeSpan, TimeSpan?>()		   , (orig) => (TimeSpan)orig },
				{ TypeMappingKey.Create<bool, bool?>()			, (orig) => (bool)orig },
				{ TypeMappingKey.Create<byte, byte?>()			, (orig) => (byte)orig },
				{ TypeMappingKey.Create<short, short?>()			, (orig) => (short)orig },
				{ TypeMappingKey.Create<int, int?>()			, (orig) => (int)orig },
				{ TypeMappingKey.Create<long, long?>()			, (orig) => (long)orig },
				{ TypeMappingKey.Create<decimal, decimal?>()			, (orig) => (decimal)orig },
				{ TypeMappingKey.Create<float, float?>()			, (orig) => (float)orig },
				{ TypeMappingKey.Create<double, double?>()			, (orig) => (double)orig },
				#endregion // REVERSE
				{ TypeMappingKey.Create<string, List<TimeSpan?>>()       , (orig) => {
					// Returns the helper's list as it is, null slots included.
					var tsp = timespanIListConverter(orig);
					return tsp;
				} },
				{ TypeMappingKey.Create<string, List<TimeSpan>>()       , (orig) => {
					var tsp = timespanIListConverter(orig);
					// Unparsable pieces become TimeSpan.Zero here, so "bad 00:00:05" yields [0, 5
					// seconds].
					return tsp == null ? null : tsp.Select(x => x ?? TimeSpan.Zero).ToList();
				} },
				{ TypeMappingKey.Create<string, IList<TimeSpan?>>()       , (orig) => {
					var tsp = timespanIListConverter(orig);
					// Hands back the same List instance, which satisfies the IList<TimeSpan?>
					// target with its null slots kept.
					return tsp == null ? null : tsp;
				} },
				{ TypeMappingKey.Create<string, IList<TimeSpan>>()       , (orig) => {
					var tsp = timespanIListConverter(orig);
					// Uses the same zero substitution as the List<TimeSpan> entry, with ToList
					// building a new list.
					return tsp == null ? null : tsp.Select(x => x ?? TimeSpan.Zero).ToList();
				} },
				{ TypeMappingKey.Create<string, TimeSpan?[]>()       , (orig) => {
					var tsp = timespanIListConverter(orig);
					// The array form keeps null slots for pieces that failed to parse.
					return tsp == null ? null : tsp.ToArray();
				} },
				{ TypeMappingKey.Create<string, TimeSpan[]>()       , (orig) => {
					var tsp = timespanIListConverter(orig);
					// The array form replaces failed pieces with TimeSpan.Zero.
					return tsp == null ? null : tsp.Select(x => x ?? TimeSpan.Zero).ToArray();
				} },
			#region NONPRIMITIVES
            { TypeMappingKey.Create < string, Regex > ()  , (s0) => ComputeRegex(s0 == null ? null : s0.ToString()) },
            { TypeMappingKey.Create < StringBuilder, Regex > () , (s0) => ComputeRegex(s0 == null ? null : s0.ToString()) },
			{ TypeMappingKey.Create < DateTimeOffset?, string > ()   ,  (obj) => { var offs = (DateTimeOffset?) obj; return offs.HasValue ? offs.Value.ToString("o") : string.Empty; } },
			{ TypeMappingKey.Create < DateTimeOffset, string > ()  , (obj) => { return ((DateTimeOffset)obj).ToString("o"); } },
				#endregion // NONPRIMITIVES
			};
			#endregion // CORE_STRING_CONVERTERS
			#endregion // INIT
			#region OTHER_CONVERTERS
			// Another reference to _sharedConverters, not a separate dictionary, so every write
			// below changes the shared table directly.
			var copyDictionary = _sharedConverters;
			copyDictionary[TypeMappingKey.Create<Guid, string>()] = (obj) => { return ((Guid)obj).ToString(); };
			// A boxed Guid? that has a value is a plain boxed Guid, so unboxing it as Guid works.
			copyDictionary[TypeMappingKey.Create<Guid?, string>()] = (obj) => { var x = (Guid)obj; return ((Guid)obj).ToString(); };

			// Indexer assignment, unlike the Add calls of the initializer, replaces existing keys
			// instead of throwing; this is what lets this map override first-stage entries.
			foreach (var kvp in keyValueTypeMap) {
				var k = kvp.Key;
				copyDictionary[k] = kvp.Value;
			}
			#endregion // OTHER_CONVERTERS
			// Creates Instance only once every stage has been written into the table.
			InitOneInstanceOfPrimitiveScalarConverter();
		}

		/// <summary>
		/// Turns text such as "A|B" into a combined flags value. Matching ignores case, and unknown
		/// pieces are skipped. If nothing matches, the result is 0. Null text gives null.
		/// </summary>
		static object ConvertSendMailOptions(object o, char cSeparator) {
			SendMailOptions result = 0;
			// The cast accepts only strings or null. The table entry that calls this method is
			// keyed on string, so that holds when it is reached through the table.
			string buf = (string)o;
			if (buf == null) return null;
			// Split keeps empty pieces, so "A||B" produces an empty middle piece, which
			// Enum.TryParse rejects and the loop skips.
			var arrSMO = buf.Split(new char[] { cSeparator });
			foreach (var s0 in arrSMO) {
				SendMailOptions v;
				// Enum.TryParse also accepts numeric text and comma-separated names within a
				// single piece, so such pieces contribute their values too.
				if (Enum.TryParse(s0, true, out v)) {
					result |= v;
				}
			}
			// Returned boxed as SendMailOptions, so callers see the enum type rather than an int.
			return result;
		}

		/// <summary>
		/// A lazily built table mapping the low 8 bits of a character code to its hex digit value;
		/// slots for other characters hold 255. InitReverseHexMap fills it on the first hex decode.
		/// </summary>
		protected static byte[] _reverseHexMap = null;
		/// <summary>
		/// Fills both lowercase and uppercase letters, so hex input is case-insensitive: 'b' and
		/// 'B' both map to 11, and '7' maps to 7.
		/// </summary>
		static void InitReverseHexMap() {
			var map = new Byte[255];
			// build
			char[] chDigits;
			// 255 marks every code that is not a hex digit.
			for (int i = 0; i < 255; i++) map[i] = 255;
			chDigits = "0123456789abcdef".ToCharArray();
			// Each character's index in this string is its value; for example, 'c' sits at index
			// 12.
			for (int i = (chDigits.Length - 1); 0 <= i; i--)
				map[(int)(0XFF & chDigits[i])] = (byte)i;
			chDigits = "ABCDEF".ToCharArray();
			// Uppercase letters start at 10, so 'A' gets 10 and 'F' gets 15.
			for (int i = (chDigits.Length - 1); 0 <= i; i--)
				map[(int)(0XFF & chDigits[i])] = (byte)(10 + i);
			// assign
			_reverseHexMap = map;
		}

		/// <summary>
		/// Decodes text into bytes in one of two forms. Text shaped as a quote, "0x", hex digits
		/// and a closing quote is read as hex. Any other non-empty text goes to
		/// Convert.FromBase64String, which throws FormatException on invalid Base64. Null or empty
		/// input returns null.
		/// </summary>
		public virtual byte[] ConvertToBinaryArray(string str) {
			byte[] binary = null;
			int nInputLength = (str != null ? str.Length : 0);
			// Requires at least six characters, so the hex form carries at least two digits;
			// shorter quoted text such as "'0x'" falls through to Base64 decoding.
			if ((6 <= nInputLength) && ('\'' == str[nInputLength - 1]) && str.StartsWith("'0x", StringComparison.InvariantCulture)) {
				// Example: "'0x0aFF'" has length 8, which leaves 4 hex characters.
				nInputLength -= 4; // remove '0x from the head and ' from the tail. After that, str should contain purely hex chars
				binary = new byte[nInputLength >> 1];
				// An odd digit count cannot be split into whole bytes, so it is rejected with
				// ArgumentException in the else branch.
				if (0 == (nInputLength & 1)) // If input length is even--in pre-truncated str (to avoid this check within func) there is both C0 and C1
				{
					// Four hex characters become two bytes.
					nInputLength >>= 1;
					binary = new byte[nInputLength];
					// Builds the reverse map on first use and reads it from the static field after
					// that.
					var reverseHexMap = _reverseHexMap ?? ((Func<byte[]>)(() => { InitReverseHexMap(); return _reverseHexMap; }))();
					// Walk by the two chars, taking one byte at every shift.
					var r = str.ToCharArray(); // To avoid checks on str.Length
					// ch starts at 3 because positions 0 to 2 hold the quote and "0x", and it
					// advances two characters per output byte. For "'0x0aFF'", i=0 reads '0' and
					// 'a' to give 0x0A, and i=1 reads 'F' and 'F' to give 0xFF.
					for (int i = 0, ch = 3; i < nInputLength; i++, ch += 2) {
						var nextByteC0 = (int)reverseHexMap[(int)(r[ch] & 0XFF)];
						var nextByteC1 = (int)reverseHexMap[(int)(r[ch + 1] & 0XFF)];
						// The first character of each pair becomes the high nibble.
						binary[i] = (byte)((nextByteC0 << 4) | nextByteC1);
					}
				}
				else {
					throw new ArgumentException("The input string should start with '0x' followed by EVEN # of hexadecimal characters");
				}
			}
			else if (0 < nInputLength) {
				binary = System.Convert.FromBase64String(str);
			}
			return binary;
		}

		#region STRING_TO_ENUM
		/// <summary>
		/// Returns null for null, empty or whitespace-only text and for text that
		/// Enum.TryParse&lt;T&gt; rejects. This overload matches names case-sensitively and also
		/// accepts numeric text.
		/// </summary>
		public static T? DefaultEnumerationParser<T>(string simpleEnumValueString) where T : struct {
			T? enumVal = default;
			if (!string.IsNullOrWhiteSpace(simpleEnumValueString) && Enum.TryParse<T>(simpleEnumValueString, out var typedVal))
				enumVal = typedVal;
			return enumVal;
		}
		#endregion // STRING_TO_ENUM

		/// <summary>
		/// On first call, makes this object's table private. If the table is still null or is the
		/// same object as _sharedConverters, every shared entry is copied into a new dictionary
		/// before writing, so the override does not reach Instance or other Default objects. Later
		/// calls write straight into the private copy. The key (TFrom, TTo) replaces any entry for
		/// that pair, and the method returns this so calls can be chained.
		/// </summary>
		public virtual PrimitiveScalarConverter OverridePrivateConverter<TFrom, TTo>(Func<object, object> converterLamda) {
			if ((null == _instanceConverters) || (object.ReferenceEquals(_instanceConverters, _sharedConverters))) {
				var instanceConverters = new Dictionary<TypeMappingKey, Func<object, object>>();
				_instanceConverters = instanceConverters;
				foreach (var kvp in _sharedConverters) {
					instanceConverters[kvp.Key] = kvp.Value;
				}
			}
			// A null delegate still forces the private copy but registers nothing, so the existing
			// entry for the pair stays in place.
			if (null != converterLamda) {
				var key = TypeMappingKey.Create<TFrom, TTo>();
				_instanceConverters[key] = converterLamda;
			}
			return this;
		}

		public PrimitiveScalarConverter() : this(PrimitiveScalarConverterFlags.Default) { }
		/// <summary>
		/// Tests flags from the wider value down. UseInvariantToStringConverters (6) contains the
		/// UsePrivateCopy bit (2), so flags 6 pass the first test. Flags 2 fail it, since 2 &amp; 6
		/// is 2 and not 6, and take the second branch.
		/// </summary>
		public PrimitiveScalarConverter(PrimitiveScalarConverterFlags flags) {
			if (PrimitiveScalarConverterFlags.UseInvariantToStringConverters == (flags & PrimitiveScalarConverterFlags.UseInvariantToStringConverters)) {
				// Cleared so that OverridePrivateConverter sees null and builds a private copy
				// before the invariant converters go in.
				_instanceConverters = null;
				// Called for its side effect on this object's table; it returns this object.
				var me = OverrideInvariantToStringConverters();
			}
			else if (PrimitiveScalarConverterFlags.UsePrivateCopy == (flags & PrimitiveScalarConverterFlags.UsePrivateCopy)) {
				// Same reset as above. The string→string override below forces the private copy
				// and replaces the identity entry with a ToString() call.
				_instanceConverters = null;
				this.OverridePrivateConverter<string, string>(xx => xx.ToString());
			}
			else {
				// Default shares the static dictionary by reference; no copy is made until a later
				// override.
				_instanceConverters = _sharedConverters;
			}
		}

		/// <summary>
		/// Maps true to UsePrivateCopy and false to Default.
		/// </summary>
		[Obsolete("Use flags signature")]
		public PrimitiveScalarConverter(bool usePrivateCopy) : this(usePrivateCopy ? PrimitiveScalarConverterFlags.UsePrivateCopy : PrimitiveScalarConverterFlags.Default) { }
		/// <summary>
		/// The dictionary key for a conversion. Equality and hashing use both FromType and ToType,
		/// so a key built fresh for each lookup finds an entry created with TypeMappingKey.Create.
		/// Because the properties are settable, changing a key after it has been stored would leave
		/// it in the wrong hash bucket.
		/// </summary>
		public class TypeMappingKey {
			public Type FromType { get; set; }
			public Type ToType { get; set; }
			/// <summary>
			/// Builds the key from compile-time type arguments. Create&lt;int?, string&gt;() and
			/// Create&lt;int, string&gt;() are different keys, since typeof(int?) is
			/// Nullable&lt;int&gt;.
			/// </summary>
			public static TypeMappingKey Create<TFrom, TTo>() {
				var key = new TypeMappingKey() {
					FromType = typeof(TFrom),
					ToType = typeof(TTo)
				};
				return key;
			}
			/// <summary>
			/// Two keys match only when both their source types and their target types are the same
			/// Type.
			/// </summary>
			public override bool Equals(Object obj) {
				var oth = ((TypeMappingKey)obj);
				var eqRes = (FromType == oth.FromType && ToType == oth.ToType);
				return eqRes;
			}
			public override int GetHashCode() {
				// Shifting the ToType hash makes the result depend on order; plain XOR would give
				// A→B and B→A the same hash.
				var hash = (FromType.GetHashCode() ^ (ToType.GetHashCode() >> 1));
				return hash;
			}
			/// <summary>
			/// Renders as "System.Int32-&gt;System.String", for example.
			/// </summary>
			public override string ToString() {
				return FromType.ToString() + "->" + ToType.ToString();
			}
		}
		
		/// <summary>
		/// Bit flags. UseInvariantToStringConverters includes the UsePrivateCopy bit, which is why
		/// the constructor checks the invariant value first.
		/// </summary>
		[Flags]
		public enum PrimitiveScalarConverterFlags {
			Default = 0,
			[Obsolete("Use UseInvariantToStringConverters")] UsePrivateCopy = 2,
			/// <summary>
			/// Value 6, that is 2 | 4.
			/// </summary>
			UseInvariantToStringConverters = (UsePrivateCopy | 4)
		}

		/// <summary>
		/// Replaces the culture-sensitive ToString entries with fixed formats. Numbers use the
		/// invariant culture, DateTime uses the round-trip "o" format, byte[] and List&lt;byte&gt;
		/// become Base64, and DBNull becomes empty text. The first override copies the shared table
		/// and the rest write into that copy. Example: double 1.5 gives "1.5" even when the current
		/// culture uses a comma as its decimal separator.
		/// </summary>
		public PrimitiveScalarConverter OverrideInvariantToStringConverters() {
			var me = this;
			// Restores plain identity for string→string.
			me.OverridePrivateConverter<string, string>(xx => xx);
			me.OverridePrivateConverter<char, string>(xx => xx.ToString());
			me.OverridePrivateConverter<bool, string>(xx => xx.ToString());
			// Base64 keeps binary data as text that ConvertToBinaryArray can read back through its
			// Base64 branch.
			me.OverridePrivateConverter<byte[], string>(xx => System.Convert.ToBase64String((byte[])xx));
			me.OverridePrivateConverter<List<byte>, string>(xx => System.Convert.ToBase64String(((List<byte>)xx).ToArray()));
			me.OverridePrivateConverter<long, string>(xx => ((long)xx).ToString(CultureInfo.InvariantCulture));
			me.OverridePrivateConverter<ulong, string>(xx => ((ulong)xx).ToString(CultureInfo.InvariantCulture));
			me.OverridePrivateConverter<int, string>(xx => ((int)xx).ToString(CultureInfo.InvariantCulture));
			me.OverridePrivateConverter<uint, string>(xx => ((uint)xx).ToString(CultureInfo.InvariantCulture));
			me.OverridePrivateConverter<short, string>(xx => ((short)xx).ToString(CultureInfo.InvariantCulture));
			me.OverridePrivateConverter<ushort, string>(xx => ((ushort)xx).ToString(CultureInfo.InvariantCulture));
			me.OverridePrivateConverter<byte, string>(xx => ((byte)xx).ToString(CultureInfo.InvariantCulture));
			me.OverridePrivateConverter<sbyte, string>(xx => ((sbyte)xx).ToString(CultureInfo.InvariantCulture));
			me.OverridePrivateConverter<Single, string>(xx => ((Single)xx).ToString(CultureInfo.InvariantCulture));
			me.OverridePrivateConverter<double,string>(xx => ((double)xx).ToString(CultureInfo.InvariantCulture));
			me.OverridePrivateConverter<decimal, string>(xx => ((decimal)xx).ToString(CultureInfo.InvariantCulture));
			// "o" keeps the Kind marker, so a UTC value ends with "Z".
			me.OverridePrivateConverter < DateTime, string > (xx => ((DateTime)xx).ToString("o"));
			me.OverridePrivateConverter < Guid, string > (xx => ((Guid)xx).ToString());
			me.OverridePrivateConverter < TimeSpan, string > (xx => ((TimeSpan)xx).ToString());
			// Every DBNull value maps to an empty string.
			me.OverridePrivateConverter<System.DBNull, string>(xx => string.Empty);
			return me;
		}
		
		/// <summary>
		/// Looks up (string, TTargetType) in this object's table and runs the delegate on str,
		/// which may be null; returns null when there is no entry. Example:
		/// Convert&lt;bool&gt;("Yes") finds the string→bool entry and returns boxed true, while a
		/// target type with no string entry returns null. Nullable targets are separate keys,
		/// though in the shared table string→int and string→int? parse the same way.
		/// </summary>
		public virtual Object Convert<TTargetType>(String str) {
			Func<object, object> convObj;
			object result = null;
			var convArgs = new TypeMappingKey() {
				FromType = typeof(String),
				ToType = typeof(TTargetType),
			};
			result = ((convArgs != null) && (null != convArgs.ToType) && _instanceConverters.TryGetValue(convArgs, out convObj))
				? convObj(str)
				: null;
			return result;
		}

		/// <summary>
		/// The same lookup with a runtime Type. A null targetType short-circuits to null without
		/// touching the table.
		/// </summary>
		public virtual Object Convert(String str, Type targetType) {
			Func<object, object> convObj;
			object result = null;
			var convArgs = new TypeMappingKey() {
				FromType = typeof(String),
				ToType = targetType,
			};
			result = ((convArgs != null) && (null != convArgs.ToType) && _instanceConverters.TryGetValue(convArgs, out convObj))
				? convObj(str)
				: null;
			return result;
		}
		
		/// <summary>
		/// Uses the runtime type of originalValue as the source, so a boxed int looks up (int,
		/// target); null input gives null. When the runtime type equals targetType, the value is
		/// returned as it is, skipping the table and any override registered for that pair.
		/// </summary>
		public virtual Object ConvertFromUnknownType(object originalValue, Type targetType) {
			object result = null;
			if (originalValue != null) {
				var convArgs = new TypeMappingKey() {
					FromType = originalValue.GetType(),
					ToType = targetType,
				};
				// Example: a Guid asked for as Guid comes straight back, even though the table has
				// no Guid→Guid entry.
				if (convArgs.FromType == convArgs.ToType) {
					result = originalValue;
				}
				else {
					Func<object, object> convObj;
					// Example: a boxed int 5 with target long finds the int→long entry and returns
					// a boxed 5L; a pair with no entry gives null.
					result = ((convArgs != null) && (null != convArgs.ToType) && _instanceConverters.TryGetValue(convArgs, out convObj))
						? convObj(originalValue)
						: null;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Unlike ConvertFromUnknownType, identical source and target types still go through the
		/// table. An object with the private-copy string→string override therefore returns
		/// ToString() output, and a Guid asked for as Guid returns null because no such entry
		/// exists.
		/// </summary>
		public virtual Object ConvertFromUnknownTypeWithSelfCoersion(object originalValue, Type targetType) {
			object result = null;
			if (originalValue != null) {
				var convArgs = new TypeMappingKey() {
					FromType = originalValue.GetType(),
					ToType = targetType,
				};
				Func<object, object> convObj; 
				result = ((convArgs != null) && (null != convArgs.ToType) && _instanceConverters.TryGetValue(convArgs, out convObj))
					? convObj(originalValue)
					: null;
			}
			return result;
		}

		/// <summary>
		/// Caches the generic Enum.TryParse&lt;TEnum&gt;(string, bool, out TEnum) definition after
		/// the first reflection search.
		/// </summary>
		protected static MethodInfo _methodInfoEnumTryParse = null;
		/// <summary>
		/// Parses str into a value of enumType chosen at runtime, with no compile-time type
		/// argument. Returns the boxed enum value, or null for a null type, null or empty text, or
		/// text the parse rejects. Case is ignored by default.
		/// </summary>
		public static object TryParseEnum(Type enumType, string str, bool ignoreCase = true) {
			object objValue = null;
			if (null != enumType && null != str && 0 < str.Length) {
				// Picks the public static generic TryParse with three parameters whose first is
				// string, which identifies the (string, bool, out TEnum) overload.
				var methodInfo = _methodInfoEnumTryParse ?? (_methodInfoEnumTryParse = (typeof(Enum).GetMethods(BindingFlags.Static | BindingFlags.Public).Where(x => ((x.GetParameters()).Length == 3) && (x.Name == "TryParse") && x.IsGenericMethodDefinition && (x.GetParameters()[0].ParameterType == typeof(string))).FirstOrDefault()));
				// Closes the generic definition over enumType on every call; only the open
				// definition is cached.
				var actualTryParse = _methodInfoEnumTryParse.MakeGenericMethod(new Type[] { enumType });
				// The third slot starts as null and receives the out value after Invoke, since
				// reflection writes out parameters back into the argument array.
				object[] args = new object[] { str, ignoreCase, null };
				if ((bool)(actualTryParse.Invoke(null, args))) {
					objValue = args[2];
				}
			}
			return objValue;
		}

		/// <summary>
		/// Returns null for null or empty text and for any pattern the Regex constructor rejects;
		/// the exception is caught, not passed on. Matching ignores case, and whitespace in the
		/// pattern is ignored, so spaces must be escaped to match literally. RegexOptions.Compiled
		/// applies to each new Regex, since no cache is kept here.
		/// </summary>
		internal static Regex ComputeRegex(string s) {
			// try build regex object
			return ((null != s) && (0 < s.Length)) ? ((Func<Regex>)(() => { try { return new Regex(s, RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace | RegexOptions.Compiled); } catch { } return null; }))() : null;
		}
	}
}
