/*
 * Converts values between scalar types and a few structured targets by looking up a delegate keyed
 * on the pair of source and target types. The static constructor builds one shared table from two
 * initializers and merges the second over the first, so its entries win on duplicate keys. It then
 * creates the process-wide Instance, which reads that table. Each converter instance holds a
 * reference to a table: it starts on the shared one and moves to its own copy the first time
 * OverridePrivateConverter runs, so overrides stay local to that instance. The Convert methods
 * build a key from the input and target types, look it up and invoke the delegate, returning null
 * when no entry exists or the delegate itself yields null. Helpers outside the table decode hex or
 * Base64 text to bytes, parse enums and compile regular expressions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Instances differ only in which table _instanceConverters points to. Every lookup method
    /// reads that field, so two instances give different results only after one of them has been
    /// given private overrides.
    /// </summary>
    public class PrimitiveScalarConverter

    {
        #region Converters structure
        #region TypeMappingKey clss
        /// <summary>
        /// Dictionary key for the converter tables. Two keys are equal when both Type references
        /// match, so int and int? targets are distinct keys and each needs its own entry. The
        /// properties are settable, so a key must not be changed after insertion, or its hash no
        /// longer matches the bucket it was stored in.
        /// </summary>
        public class TypeMappingKey
        {
            #region Properties

            /// <summary>
            /// Runtime type of the value handed to the converter. The lookup methods fill it from
            /// typeof(string) or from originalValue.GetType().
            /// </summary>
            public Type FromType { get; set; }
            /// <summary>
            /// Requested result type. When it is null, every lookup method returns null before
            /// touching the table.
            /// </summary>
            public Type ToType { get; set; }

            #endregion Properties

            #region Creation / Factory methods

            /// <summary>
            /// Builds a key from compile-time types; every table entry and every override is
            /// registered this way.
            /// </summary>
            public static TypeMappingKey Create<TFrom, TTo>()
            => new TypeMappingKey()
            { FromType = typeof(TFrom), ToType = typeof(TTo) };

            #endregion Creation / Factory methods

            #region Public methods

            #region Overriden base functions

            #region Equals / GetHashCode

            /// <summary>
            /// Type equality is by identity of the runtime Type objects, so a key for
            /// List&lt;TimeSpan&gt; never matches one for IList&lt;TimeSpan&gt;.
            /// </summary>
            public override Boolean Equals(Object obj)
            {
                var oOther = (TypeMappingKey)obj;

                // Both sides must match, so swapping them gives a different key: int->string and
                // string->int are separate entries.
                var bTypesAreSame = this.FromType == oOther.FromType && this.ToType == oOther.ToType;
                return bTypesAreSame;
            }

            /// <summary>
            /// ToType's hash is shifted by one bit before the XOR so that mirrored pairs stay
            /// apart. With plain XOR, byte-&gt;int and int-&gt;byte would always share a hash; here
            /// they collide only by chance.
            /// </summary>
            public override int GetHashCode()
                => (this.FromType.GetHashCode()) ^ (this.ToType.GetHashCode() >> 1);

            #endregion Equals / GetHashCode

            #region ToString

            /// <summary>
            /// Renders as From-&gt;To using each Type's ToString, for example
            /// System.Int32-&gt;System.String. Equality does not depend on this text.
            /// </summary>
            public override string ToString()
                => "" + this.FromType.ToString() + "->" + this.ToType.ToString();

            #endregion ToString

            #endregion Overriden base functions

            #endregion Public methods
        }
        #endregion TypeMappingKey clss

        #region Main converter instance + its private copies

        /// <summary>
        /// Backing field for Instance. It stays null until the static constructor reaches its final
        /// step.
        /// </summary>
        private static PrimitiveScalarConverter _instance0;

        /// <summary>
        /// Process-wide converter that reads the shared table directly, so overrides made on other
        /// instances never reach it.
        /// </summary>
        public static PrimitiveScalarConverter Instance => _instance0;
        /// <summary>
        /// Passing false resolves to the Default flag and so to the shared-table branch of the
        /// flags constructor.
        /// </summary>
        private static void InitOneInstanceOfPrimitiveScalarConverter()
        => _instance0 = new PrimitiveScalarConverter(usePrivateCopy: false);

        /// <summary>
        /// Built once by the static constructor. Instances that have not been given overrides point
        /// at this same dictionary object.
        /// </summary>
        private static Dictionary<TypeMappingKey, Func<object, object>> _sharedConverters;
        /// <summary>
        /// Table this instance reads. It is either the shared dictionary itself or, once
        /// OverridePrivateConverter has run, a private copy that can change without affecting any
        /// other instance.
        /// </summary>
        private Dictionary<TypeMappingKey, Func<object, object>> _instanceConverters;

        /// <summary>
        /// Exposes the shared table to derived classes, not the per-instance one. Entries read or
        /// added through it are seen by every instance still on the shared table, but not by
        /// instances holding a private copy.
        /// </summary>
        protected static Dictionary<TypeMappingKey, Func<object, object>> Converters => _sharedConverters;

        #endregion Main converter instance + its private copies

        #region Conversion module flags

        /// <summary>
        /// Flags given to the constructor. Values combine as bits, and the constructor tests them
        /// with HasFlag, which requires every bit of the tested value to be set.
        /// </summary>
        public enum PrimitiveScalarConverterFlags : int

        {
            /// <summary>
            /// No bits set: the instance reads the shared table.
            /// </summary>
            Default = 0,

            /// <summary>
            /// Sets bit 1 only (value 2). HasFlag(UseInvariantToStringConverters) needs both bits 1
            /// and 2, so this value on its own takes the constructor's shared-table branch.
            /// </summary>
            UsePrivateCopy = 1 << 1,
            /// <summary>
            /// Value 6, bits 1 and 2. Passing it makes the instance fork a private table and
            /// install the culture-invariant to-string converters.
            /// </summary>
            UseInvariantToStringConverters = (1 << 2) | (1 << 1)
        }

        #endregion Conversion module flags

        #region Converters initialization

        #region Static ctor
        /// <summary>
        /// Runs once, before the type is first used, and the order of its steps matters. The two
        /// helper delegates must exist before the initializers that capture them. The extra table
        /// is merged after the main one so that its entries replace duplicates. Instance is created
        /// last, so its constructor sees the finished table rather than a null reference.
        /// </summary>
        static PrimitiveScalarConverter()
        {
            #region Convert to boolean

            #region Value -> bool

            // Shared by the string->bool and string->bool? entries. The result is a boxed bool or
            // null; it never throws for a string input.
            var toBooleanConverter = new Func<object, object>(
                orig =>
                {
                    // Stays null when the text is neither a number nor starts with one of the
                    // recognised letters.
                    bool? oRes = null;
                    // A null input becomes an empty string, so it ends with the null result
                    // instead of throwing.
                    var s = (orig ?? "").ToString();
                    // Empty text skips both the numeric and the letter test and yields null.
                    if (s != null && s.Length > 0)
                    {
                        // Numbers are tried first, with the current culture. '0' and '0.00' give
                        // false, while '2' and '-1' give true, so a numeric string never reaches
                        // the letter test.
                        if (decimal.TryParse(s, out decimal d))
                        { oRes = d != decimal.Zero; }
                        else
                        {
                            // Only the first character counts, and it is upper-cased first. 'yes'
                            // and 'True' give true; 'no' and 'false' give false. Text such as
                            // 'maybe', or ' y' with a leading space, matches no case and leaves
                            // the result null.
                            switch (char.ToUpper(s[0]))
                            {
                                //
                                //TRUE indicators
                                //
                                case 'Y':
                                case 'A':
                                case 'T':
                                    oRes = true; break;
                                //
                                //FALSE indicators
                                //
                                case 'I':
                                case 'N':
                                case 'F':
                                    oRes = false;
                                    break;
                            }
                        }
                    }
                    // Returns the boxed bool? directly. A null result boxes to a null reference,
                    // which callers see as no conversion.
                    return oRes;
                }
                );

            #endregion Value -> bool

            #endregion Convert to boolean

            #region Convert to dateTime

            #region Value -> object

            // Shared by the string->DateTime and string->DateTime? entries. Every successful
            // result has Kind Utc.
            var toDateTimeConverter = new Func<object, object>(
                    orig =>
                    {
                        DateTime? dt = null;
                        // Only a non-empty string is parsed, using the current culture. Any other
                        // input type, and any unparsable text, returns null.
                        if (orig is string s
                        && s.Length > 0
                        && DateTime.TryParse(s, out var d))
                        {
                            // Text without zone information keeps its clock time and is labelled
                            // UTC. Text carrying an offset or a Z suffix parses as a local or UTC
                            // time and is then shifted to UTC, so the instant it names is kept.
                            dt = (d.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(d, DateTimeKind.Utc) : d.ToUniversalTime();
                        }
                        // Boxing a DateTime? that has a value yields a boxed DateTime; boxing one
                        // without a value yields null.
                        return ((object)dt);
                    }
                );

            #endregion Value -> object

            #endregion Convert to dateTime

            // Main table, built with Add, so a key repeated inside this initializer throws while
            // the type initializes. Number to DateTime counts milliseconds after the Unix epoch in
            // UTC, so int 1000 lands one second past it. Number to TimeSpan counts milliseconds,
            // so 1500 gives 1.5 seconds. Number to string and string to number use the current
            // culture, and failed parses give null. bool maps to 1 or 0, and any non-zero number
            // maps to true. Numeric casts run unchecked by default, so int 300 to byte gives 44,
            // but an out-of-range decimal throws OverflowException. Conversions to byte[] use
            // BitConverter's machine byte order.
            _sharedConverters = new Dictionary<TypeMappingKey, Func<object, object>>()
{
    #region X -> DateTime

    //byte
    {
        TypeMappingKey.Create<byte, DateTime>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((byte)o))) },
    {
        TypeMappingKey.Create<byte, DateTime?>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((byte)o))) },

    //char
    {
        TypeMappingKey.Create<char, DateTime>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((char)o))) },
    {
        TypeMappingKey.Create<char, DateTime?>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((char)o))) },

    //short
    {
        TypeMappingKey.Create<short, DateTime>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((short)o))) },
    {
        TypeMappingKey.Create<short, DateTime?>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((short)o))) },

    //int
    {
        TypeMappingKey.Create<int, DateTime>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((int)o))) },
    {
        TypeMappingKey.Create<int, DateTime?>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((int)o))) },

    //long
    {
        TypeMappingKey.Create<long, DateTime>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((long)o))) },
    {
        TypeMappingKey.Create<long, DateTime?>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((long)o))) },

    //decimal
    {
        TypeMappingKey.Create<decimal, DateTime>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((decimal)o))) },
    {
        TypeMappingKey.Create<decimal, DateTime?>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((decimal)o))) },

    //float
    {
        TypeMappingKey.Create<float, DateTime>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((float)o))) },
    {
        TypeMappingKey.Create<float, DateTime?>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)((float)o))) },

    //double
    {
        TypeMappingKey.Create<double, DateTime>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)(o))) },
    {
        TypeMappingKey.Create<double, DateTime?>(),
        new Func<object, object>(o => (object)(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((double)(o))) },

    #endregion X -> DateTime

    #region X -> TimeSpan

    //byte
    {
        TypeMappingKey.Create<byte, TimeSpan>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((byte)o))) },
    {
        TypeMappingKey.Create<byte, TimeSpan?>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((byte)o))) },

    //char
    {
        TypeMappingKey.Create<char, TimeSpan>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((char)o))) },
    {
        TypeMappingKey.Create<char, TimeSpan?>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((char)o))) },

    //short
    {
        TypeMappingKey.Create<short, TimeSpan>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((short)o))) },
    {
        TypeMappingKey.Create<short, TimeSpan?>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((short)o))) },

    //int
    {
        TypeMappingKey.Create<int, TimeSpan>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((int)o))) },
    {
        TypeMappingKey.Create<int, TimeSpan?>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((int)o))) },

    //long
    {
        TypeMappingKey.Create<long, TimeSpan>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((long)o))) },
    {
        TypeMappingKey.Create<long, TimeSpan?>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((long)o))) },

    //decimal
    {
        TypeMappingKey.Create<decimal, TimeSpan>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds((double)((decimal)o))) },
    {
        TypeMappingKey.Create<decimal, TimeSpan?>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds((double)((decimal)o))) },

    //float
    {
        TypeMappingKey.Create<float, TimeSpan>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((float)o))) },
    {
        TypeMappingKey.Create<float, TimeSpan?>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((float)o))) },

    //double
    {
        TypeMappingKey.Create<double, TimeSpan>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((double)o))) },
    {
        TypeMappingKey.Create<double, TimeSpan?>(),
        new Func<object, object>(o => (object)TimeSpan.FromMilliseconds(((double)o))) },

    #endregion X -> TimeSpan

    #region X -> string

    //byte
    {
        TypeMappingKey.Create<byte, string>(),
        new Func<object, object>(o => o.ToString()) },

    #endregion X -> string

    #region string -> X

    //->byte
    {
        TypeMappingKey.Create<string, byte>(),
        new Func<object, object>( o => byte.TryParse(o as string, out var res) ? (byte?)res : (byte?)null) },

    #endregion string -> X

    #region X -> bool

    //byte
    {
        TypeMappingKey.Create<byte, bool>(),
        new Func<object, object>(o => ((byte)o) != (byte)0) },
    {
        TypeMappingKey.Create<byte, bool?>(),
        new Func<object, object>(o => ((byte)o) != (byte)0) },

    #endregion X -> bool

    #region bool -> X

    //byte
    {
        TypeMappingKey.Create<bool, byte>(),
        new Func<object, object>(o => ((bool)o) ? (byte)1 : (byte)0) },
    {
        TypeMappingKey.Create<bool, byte?>(),
        new Func<object, object>(o => ((bool)o) ? (byte)1 : (byte)0) },

    #endregion bool -> X

    #region X -> string

    //char
    {
        TypeMappingKey.Create<char, string>(),
        new Func<object, object>(o => o.ToString()) },

    #endregion X -> string

    #region string -> X

    //->char
    {
        TypeMappingKey.Create<string, char>() ,
        new Func<object, object>(o => char.TryParse(o as string, out var res) ? (char?)res : (char?)null) },

    #endregion string -> X

    #region X -> bool

    //char
    {
        TypeMappingKey.Create<char, bool>(),
        new Func<object, object>(o => ((char)o) != (char)0) },
    {
        TypeMappingKey.Create<char, bool?>(),
        new Func<object, object>(o => ((char)o) != (char)0) },

    #endregion X -> bool

    #region bool -> X

    //char
    {
        TypeMappingKey.Create<bool, char>(),
        new Func<object, object>(o => ((bool)o) ? (char)1 : (char)0) },
    {
        TypeMappingKey.Create<bool, char?>(),
        new Func<object, object>(o => ((bool)o) ? (char)1 : (char)0) },

    #endregion bool -> X

    #region X -> string

    //short
    {
        TypeMappingKey.Create<short, string>(),
        new Func<object, object>(o => o.ToString()) },

    #endregion X -> string

    #region string -> X

    //->short
    {
        TypeMappingKey.Create<string, short>(),
        new Func<object, object>( o => short.TryParse(o as string, out var res) ? (short?)res : (short?)null) },

    #endregion string -> X

    #region X -> bool

    //short
    {
        TypeMappingKey.Create<short, bool>(),
        new Func<object, object>(o => ((short)o) != (short)0) },
    {
        TypeMappingKey.Create<short, bool?>(),
        new Func<object, object>(o => ((short)o) != (short)0) },

    #endregion X -> bool

    #region bool -> X

    //short
    {
        TypeMappingKey.Create<bool, short>(),
        new Func<object, object>(o => ((bool)o) ? (short)1 : (short)0) },
    {
        TypeMappingKey.Create<bool, short?>(),
        new Func<object, object>(o => ((bool)o) ? (short)1 : (short)0) },

    #endregion bool -> X

    #region X -> string

    //int
    {
        TypeMappingKey.Create<int, string>(),
        new Func<object, object>(o => o.ToString()) },

    #endregion X -> string

    #region string -> X

    //->int
    {
        TypeMappingKey.Create<string, int>()  ,
        new Func<object, object>(o => int.TryParse(o as string, out var res) ? (int?)res : (int?)null) },

    #endregion string -> X

    #region X -> bool

    //int
    {
        TypeMappingKey.Create<int, bool>(),
        new Func<object, object>(o => ((int)o) != (int)0) },
    {
        TypeMappingKey.Create<int, bool?>(),
        new Func<object, object>(o => ((int)o) != (int)0) },

    #endregion X -> bool

    #region bool -> X

    //int
    {
        TypeMappingKey.Create<bool, int>(),
        new Func<object, object>(o => ((bool)o) ? (int)1 : (int)0) },
    {
        TypeMappingKey.Create<bool, int?>(),
        new Func<object, object>(o => ((bool)o) ? (int)1 : (int)0) },

    #endregion bool -> X

    #region X -> string

    //long
    {
        TypeMappingKey.Create<long, string>(),
        new Func<object, object>(o => o.ToString()) },

    #endregion X -> string

    #region string -> X

    //->long
    {
        TypeMappingKey.Create<string, long>()  ,
        new Func<object, object>(o => long.TryParse(o as string, out var res) ? (long?)res : (long?)null) },

    #endregion string -> X

    #region X -> bool

    //long
    {
        TypeMappingKey.Create<long, bool>(),
        new Func<object, object>(o => ((long)o) != (long)0) },
    {
        TypeMappingKey.Create<long, bool?>(),
        new Func<object, object>(o => ((long)o) != (long)0) },

    #endregion X -> bool

    #region bool -> X

    //long
    {
        TypeMappingKey.Create<bool, long>(),
        new Func<object, object>(o => ((bool)o) ? (long)1 : (long)0) },
    {
        TypeMappingKey.Create<bool, long?>(),
        new Func<object, object>(o => ((bool)o) ? (long)1 : (long)0) },

    #endregion bool -> X

    #region X -> string

    //decimal
    {
        TypeMappingKey.Create<decimal, string>(),
        new Func<object, object>(o => o.ToString()) },

    #endregion X -> string

    #region string -> X

    //->decimal
    {
        TypeMappingKey.Create<string, decimal>()  ,
        new Func<object, object>(o => decimal.TryParse(o as string, out var res) ? (decimal?)res : (decimal?)null) },

    #endregion string -> X

    #region X -> bool

    //decimal
    {
        TypeMappingKey.Create<decimal, bool>(),
        new Func<object, object>(o => ((decimal)o) != (decimal)0) },
    {
        TypeMappingKey.Create<decimal, bool?>(),
        new Func<object, object>(o => ((decimal)o) != (decimal)0) },

    #endregion X -> bool

    #region bool -> X

    //decimal
    {
        TypeMappingKey.Create<bool, decimal>(),
        new Func<object, object>(o => ((bool)o) ? (decimal)1 : (decimal)0) },
    {
        TypeMappingKey.Create<bool, decimal?>(),
        new Func<object, object>(o => ((bool)o) ? (decimal)1 : (decimal)0) },

    #endregion bool -> X

    #region X -> string

    //float
    {
        TypeMappingKey.Create<float, string>(),
        new Func<object, object>(o => o.ToString()) },

    #endregion X -> string

    #region string -> X

    //->float
    {
        TypeMappingKey.Create<string, float>()  ,
        new Func<object, object>(o => float.TryParse(o as string, out var res) ? (float?)res : (float?)null) },

    #endregion string -> X

    #region X -> bool

    //float
    {
        TypeMappingKey.Create<float, bool>(),
        new Func<object, object>(o => ((float)o) != (float)0.0f) },
    {
        TypeMappingKey.Create<float, bool?>(),
        new Func<object, object>(o => ((float)o) != (float)0.0f) },

    #endregion X -> bool

    #region bool -> X

    //float
    {
        TypeMappingKey.Create<bool, float>(),
        new Func<object, object>(o => ((bool)o) ? (float)1.0f : (float)0.0f) },
    {
        TypeMappingKey.Create<bool, float?>(),
        new Func<object, object>(o => ((bool)o) ? (float)1.0f : (float)0.0f) },

    #endregion bool -> X

    #region X -> string

    //double
    {
        TypeMappingKey.Create<double, string>(),
        new Func<object, object>(o => o.ToString()) },

    #endregion X -> string

    #region string -> X

    //->double
    {
        TypeMappingKey.Create<string, double>(),
        new Func<object, object>( o => double.TryParse(o as string, out var res) ? (double?)res : (double?)null) },

    #endregion string -> X

    #region X -> bool

    //double
    {
        TypeMappingKey.Create<double, bool>(),
        new Func<object, object>(o => ((double)o) != (double)0.0d) },
    {
        TypeMappingKey.Create<double, bool?>(),
        new Func<object, object>(o => ((double)o) != (double)0.0d) },

    #endregion X -> bool

    #region bool -> X

    //double
    {
        TypeMappingKey.Create<bool, double>(),
        new Func<object, object>(o => ((bool)o) ? (double)1.0d : (double)0.0d) },
    {
        TypeMappingKey.Create<bool, double?>(),
        new Func<object, object>(o => ((bool)o) ? (double)1.0d : (double)0.0d) },

    #endregion bool -> X
    #region string -> X

    //SendMailOptions
    {
        TypeMappingKey.Create<string, SendMailOptions>(),
        new Func<object, object>(o => ConvertSendMailOptions(o, '|')) },

    #endregion string -> X

    #region X -> X

    #region byte-> X

    //byte -> byte
    {
        TypeMappingKey.Create<byte, byte>(),
        new Func<object, object>(o => o ) },
    //byte -> byte?
    {
        TypeMappingKey.Create<byte, byte?>(),
        new Func<object, object>(o => (byte?)((byte)o)) },
    //byte -> char
    {
        TypeMappingKey.Create<byte, char>(),
        new Func<object, object>(o => (char)((byte)o)) },
    //byte -> char?
    {
        TypeMappingKey.Create<byte, char?>(),
        new Func<object, object>(o => (char)((byte)o)) },
    //byte -> short
    {
        TypeMappingKey.Create<byte, short>(),
        new Func<object, object>(o => (short)((byte)o)) },
    //byte -> short?
    {
        TypeMappingKey.Create<byte, short?>(),
        new Func<object, object>(o => (short)((byte)o)) },
    //byte -> int
    {
        TypeMappingKey.Create<byte, int>(),
        new Func<object, object>(o => (int)((byte)o)) },
    //byte -> int?
    {
        TypeMappingKey.Create<byte, int?>(),
        new Func<object, object>(o => (int)((byte)o)) },
    //byte -> long
    {
        TypeMappingKey.Create<byte, long>(),
        new Func<object, object>(o => (long)((byte)o)) },
    //byte -> long?
    {
        TypeMappingKey.Create<byte, long?>(),
        new Func<object, object>(o => (long)((byte)o)) },
    //byte -> decimal
    {
        TypeMappingKey.Create<byte, decimal>(),
        new Func<object, object>(o => (decimal)((byte)o)) },
    //byte -> decimal?
    {
        TypeMappingKey.Create<byte, decimal?>(),
        new Func<object, object>(o => (decimal)((byte)o)) },
    //byte -> float
    {
        TypeMappingKey.Create<byte, float>(),
        new Func<object, object>(o => (float)((byte)o)) },
    //byte -> float?
    {
        TypeMappingKey.Create<byte, float?>(),
        new Func<object, object>(o => (float)((byte)o)) },
    //byte -> double
    {
        TypeMappingKey.Create<byte, double>(),
        new Func<object, object>(o => (double)((byte)o)) },
    //byte -> double?
    {
        TypeMappingKey.Create<byte, double?>(),
        new Func<object, object>(o => (double)((byte)o)) },
    #endregion byte-> X
    #region char-> X

    //char -> byte
    {
        TypeMappingKey.Create<char, byte>(),
        new Func<object, object>(o => (byte)((char)o)) },
    //char -> byte?
    {
        TypeMappingKey.Create<char, byte?>(),
        new Func<object, object>(o => (byte)((char)o)) },
    //char -> char
    {
        TypeMappingKey.Create<char, char>(),
        new Func<object, object>(o => o ) },
    //char -> char?
    {
        TypeMappingKey.Create<char, char?>(),
        new Func<object, object>(o => (char)((char)o)) },
    //char -> short
    {
        TypeMappingKey.Create<char, short>(),
        new Func<object, object>(o => (short)((char)o)) },
    //char -> short?
    {
        TypeMappingKey.Create<char, short?>(),
        new Func<object, object>(o => (short)((char)o)) },
    //char -> int
    {
        TypeMappingKey.Create<char, int>(),
        new Func<object, object>(o => (int)((char)o)) },
    //char -> int?
    {
        TypeMappingKey.Create<char, int?>(),
        new Func<object, object>(o => (int)((char)o)) },
    //char -> long
    {
        TypeMappingKey.Create<char, long>(),
        new Func<object, object>(o => (long)((char)o)) },
    //char -> long?
    {
        TypeMappingKey.Create<char, long?>(),
        new Func<object, object>(o => (long)((char)o)) },
    //char -> decimal
    {
        TypeMappingKey.Create<char, decimal>(),
        new Func<object, object>(o => (decimal)((char)o)) },
    //char -> decimal?
    {
        TypeMappingKey.Create<char, decimal?>(),
        new Func<object, object>(o => (decimal)((char)o)) },
    //char -> float
    {
        TypeMappingKey.Create<char, float>(),
        new Func<object, object>(o => (float)((char)o)) },
    //char -> float?
    {
        TypeMappingKey.Create<char, float?>(),
        new Func<object, object>(o => (float)((char)o)) },
    //char -> double
    {
        TypeMappingKey.Create<char, double>(),
        new Func<object, object>(o => (double)((char)o)) },
    //char -> double?
    {
        TypeMappingKey.Create<char, double?>(),
        new Func<object, object>(o => (double)((char)o)) },
    #endregion char-> X
    #region short-> X

    //short -> byte
    {
        TypeMappingKey.Create<short, byte>(),
        new Func<object, object>(o => (byte)((short)o)) },
    //short -> byte?
    {
        TypeMappingKey.Create<short, byte?>(),
        new Func<object, object>(o => (byte)((short)o)) },
    //short -> char
    {
        TypeMappingKey.Create<short, char>(),
        new Func<object, object>(o => (char)((short)o)) },
    //short -> char?
    {
        TypeMappingKey.Create<short, char?>(),
        new Func<object, object>(o => (char)((short)o)) },
    //short -> short
    {
        TypeMappingKey.Create<short, short>(),
        new Func<object, object>(o => o ) },
    //short -> short?
    {
        TypeMappingKey.Create<short, short?>(),
        new Func<object, object>(o => (short)((short)o)) },
    //short -> int
    {
        TypeMappingKey.Create<short, int>(),
        new Func<object, object>(o => (int)((short)o)) },
    //short -> int?
    {
        TypeMappingKey.Create<short, int?>(),
        new Func<object, object>(o => (int)((short)o)) },
    //short -> long
    {
        TypeMappingKey.Create<short, long>(),
        new Func<object, object>(o => (long)((short)o)) },
    //short -> long?
    {
        TypeMappingKey.Create<short, long?>(),
        new Func<object, object>(o => (long)((short)o)) },
    //short -> decimal
    {
        TypeMappingKey.Create<short, decimal>(),
        new Func<object, object>(o => (decimal)((short)o)) },
    //short -> decimal?
    {
        TypeMappingKey.Create<short, decimal?>(),
        new Func<object, object>(o => (decimal)((short)o)) },
    //short -> float
    {
        TypeMappingKey.Create<short, float>(),
        new Func<object, object>(o => (float)((short)o)) },
    //short -> float?
    {
        TypeMappingKey.Create<short, float?>(),
        new Func<object, object>(o => (float)((short)o)) },
    //short -> double
    {
        TypeMappingKey.Create<short, double>(),
        new Func<object, object>(o => (double)((short)o)) },
    //short -> double?
    {
        TypeMappingKey.Create<short, double?>(),
        new Func<object, object>(o => (double)((short)o)) },
    #endregion short-> X
    #region int-> X

    //int -> byte
    {
        TypeMappingKey.Create<int, byte>(),
        new Func<object, object>(o => (byte)((int)o)) },
    //int -> byte?
    {
        TypeMappingKey.Create<int, byte?>(),
        new Func<object, object>(o => (byte)((int)o)) },
    //int -> char
    {
        TypeMappingKey.Create<int, char>(),
        new Func<object, object>(o => (char)((int)o)) },
    //int -> char?
    {
        TypeMappingKey.Create<int, char?>(),
        new Func<object, object>(o => (char)((int)o)) },
    //int -> short
    {
        TypeMappingKey.Create<int, short>(),
        new Func<object, object>(o => (short)((int)o)) },
    //int -> short?
    {
        TypeMappingKey.Create<int, short?>(),
        new Func<object, object>(o => (short)((int)o)) },
    //int -> int
    {
        TypeMappingKey.Create<int, int>(),
        new Func<object, object>(o => o ) },
    //int -> int?
    {
        TypeMappingKey.Create<int, int?>(),
        new Func<object, object>(o => (int)((int)o)) },
    //int -> long
    {
        TypeMappingKey.Create<int, long>(),
        new Func<object, object>(o => (long)((int)o)) },
    //int -> long?
    {
        TypeMappingKey.Create<int, long?>(),
        new Func<object, object>(o => (long)((int)o)) },
    //int -> decimal
    {
        TypeMappingKey.Create<int, decimal>(),
        new Func<object, object>(o => (decimal)((int)o)) },
    //int -> decimal?
    {
        TypeMappingKey.Create<int, decimal?>(),
        new Func<object, object>(o => (decimal)((int)o)) },
    //int -> float
    {
        TypeMappingKey.Create<int, float>(),
        new Func<object, object>(o => (float)((int)o)) },
    //int -> float?
    {
        TypeMappingKey.Create<int, float?>(),
        new Func<object, object>(o => (float)((int)o)) },
    //int -> double
    {
        TypeMappingKey.Create<int, double>(),
        new Func<object, object>(o => (double)((int)o)) },
    //int -> double?
    {
        TypeMappingKey.Create<int, double?>(),
        new Func<object, object>(o => (double)((int)o)) },
    #endregion int-> X
    #region long-> X

    //long -> byte
    {
        TypeMappingKey.Create<long, byte>(),
        new Func<object, object>(o => (byte)((long)o)) },
    //long -> byte?
    {
        TypeMappingKey.Create<long, byte?>(),
        new Func<object, object>(o => (byte)((long)o)) },
    //long -> char
    {
        TypeMappingKey.Create<long, char>(),
        new Func<object, object>(o => (char)((long)o)) },
    //long -> char?
    {
        TypeMappingKey.Create<long, char?>(),
        new Func<object, object>(o => (char)((long)o)) },
    //long -> short
    {
        TypeMappingKey.Create<long, short>(),
        new Func<object, object>(o => (short)((long)o)) },
    //long -> short?
    {
        TypeMappingKey.Create<long, short?>(),
        new Func<object, object>(o => (short)((long)o)) },
    //long -> int
    {
        TypeMappingKey.Create<long, int>(),
        new Func<object, object>(o => (int)((long)o)) },
    //long -> int?
    {
        TypeMappingKey.Create<long, int?>(),
        new Func<object, object>(o => (int)((long)o)) },
    //long -> long
    {
        TypeMappingKey.Create<long, long>(),
        new Func<object, object>(o => o ) },
    //long -> long?
    {
        TypeMappingKey.Create<long, long?>(),
        new Func<object, object>(o => (long)((long)o)) },
    //long -> decimal
    {
        TypeMappingKey.Create<long, decimal>(),
        new Func<object, object>(o => (decimal)((long)o)) },
    //long -> decimal?
    {
        TypeMappingKey.Create<long, decimal?>(),
        new Func<object, object>(o => (decimal)((long)o)) },
    //long -> float
    {
        TypeMappingKey.Create<long, float>(),
        new Func<object, object>(o => (float)((long)o)) },
    //long -> float?
    {
        TypeMappingKey.Create<long, float?>(),
        new Func<object, object>(o => (float)((long)o)) },
    //long -> double
    {
        TypeMappingKey.Create<long, double>(),
        new Func<object, object>(o => (double)((long)o)) },
    //long -> double?
    {
        TypeMappingKey.Create<long, double?>(),
        new Func<object, object>(o => (double)((long)o)) },
    #endregion long-> X
    #region decimal-> X

    //decimal -> byte
    {
        TypeMappingKey.Create<decimal, byte>(),
        new Func<object, object>(o => (byte)((decimal)o)) },
    //decimal -> byte?
    {
        TypeMappingKey.Create<decimal, byte?>(),
        new Func<object, object>(o => (byte)((decimal)o)) },
    //decimal -> char
    {
        TypeMappingKey.Create<decimal, char>(),
        new Func<object, object>(o => (char)((decimal)o)) },
    //decimal -> char?
    {
        TypeMappingKey.Create<decimal, char?>(),
        new Func<object, object>(o => (char)((decimal)o)) },
    //decimal -> short
    {
        TypeMappingKey.Create<decimal, short>(),
        new Func<object, object>(o => (short)((decimal)o)) },
    //decimal -> short?
    {
        TypeMappingKey.Create<decimal, short?>(),
        new Func<object, object>(o => (short)((decimal)o)) },
    //decimal -> int
    {
        TypeMappingKey.Create<decimal, int>(),
        new Func<object, object>(o => (int)((decimal)o)) },
    //decimal -> int?
    {
        TypeMappingKey.Create<decimal, int?>(),
        new Func<object, object>(o => (int)((decimal)o)) },
    //decimal -> long
    {
        TypeMappingKey.Create<decimal, long>(),
        new Func<object, object>(o => (long)((decimal)o)) },
    //decimal -> long?
    {
        TypeMappingKey.Create<decimal, long?>(),
        new Func<object, object>(o => (long)((decimal)o)) },
    //decimal -> decimal
    {
        TypeMappingKey.Create<decimal, decimal>(),
        new Func<object, object>(o => o ) },
    //decimal -> decimal?
    {
        TypeMappingKey.Create<decimal, decimal?>(),
        new Func<object, object>(o => (decimal)((decimal)o)) },
    //decimal -> float
    {
        TypeMappingKey.Create<decimal, float>(),
        new Func<object, object>(o => (float)((float)((decimal)o))) },
    //decimal -> float?
    {
        TypeMappingKey.Create<decimal, float?>(),
        new Func<object, object>(o => (float)((decimal)o)) },
    //decimal -> double
    {
        TypeMappingKey.Create<decimal, double>(),
        new Func<object, object>(o => (double)((double)((decimal)o))) },
    //decimal -> double?
    {
        TypeMappingKey.Create<decimal, double?>(),
        new Func<object, object>(o => (double)((decimal)o)) },
    #endregion decimal-> X
    #region float-> X

    //float -> byte
    {
        TypeMappingKey.Create<float, byte>(),
        new Func<object, object>(o => (byte)((float)o)) },
    //float -> byte?
    {
        TypeMappingKey.Create<float, byte?>(),
        new Func<object, object>(o => (byte)((float)o)) },
    //float -> char
    {
        TypeMappingKey.Create<float, char>(),
        new Func<object, object>(o => (char)((ushort)((float)o))) },
    //float -> char?
    {
        TypeMappingKey.Create<float, char?>(),
        new Func<object, object>(o => (char)((ushort)((float)o))) },
    //float -> short
    {
        TypeMappingKey.Create<float, short>(),
        new Func<object, object>(o => (short)((float)o)) },
    //float -> short?
    {
        TypeMappingKey.Create<float, short?>(),
        new Func<object, object>(o => (short)((float)o)) },
    //float -> int
    {
        TypeMappingKey.Create<float, int>(),
        new Func<object, object>(o => (int)((float)o)) },
    //float -> int?
    {
        TypeMappingKey.Create<float, int?>(),
        new Func<object, object>(o => (int)((float)o)) },
    //float -> long
    {
        TypeMappingKey.Create<float, long>(),
        new Func<object, object>(o => (long)((float)o)) },
    //float -> long?
    {
        TypeMappingKey.Create<float, long?>(),
        new Func<object, object>(o => (long)((float)o)) },
    //float -> decimal
    {
        TypeMappingKey.Create<float, decimal>(),
        new Func<object, object>(o => (decimal)((float)o)) },
    //float -> decimal?
    {
        TypeMappingKey.Create<float, decimal?>(),
        new Func<object, object>(o => (decimal)((float)o)) },
    //float -> float
    {
        TypeMappingKey.Create<float, float>(),
        new Func<object, object>(o => o ) },
    //float -> float?
    {
        TypeMappingKey.Create<float, float?>(),
        new Func<object, object>(o => (float)((float)o)) },
    //float -> double
    {
        TypeMappingKey.Create<float, double>(),
        new Func<object, object>(o => (double)((float)o)) },
    //float -> double?
    {
        TypeMappingKey.Create<float, double?>(),
        new Func<object, object>(o => (double)((float)o)) },
    #endregion float-> X
    #region double-> X

    //double -> byte
    {
        TypeMappingKey.Create<double, byte>(),
        new Func<object, object>(o => (byte)((double)o)) },
    //double -> byte?
    {
        TypeMappingKey.Create<double, byte?>(),
        new Func<object, object>(o => (byte)((double)o)) },
    //double -> char
    {
        TypeMappingKey.Create<double, char>(),
        new Func<object, object>(o => (char)((ushort)((double)o))) },
    //double -> char?
    {
        TypeMappingKey.Create<double, char?>(),
        new Func<object, object>(o => (char)((ushort)((double)o))) },
    //double -> short
    {
        TypeMappingKey.Create<double, short>(),
        new Func<object, object>(o => (short)((double)o)) },
    //double -> short?
    {
        TypeMappingKey.Create<double, short?>(),
        new Func<object, object>(o => (short)((double)o)) },
    //double -> int
    {
        TypeMappingKey.Create<double, int>(),
        new Func<object, object>(o => (int)((double)o)) },
    //double -> int?
    {
        TypeMappingKey.Create<double, int?>(),
        new Func<object, object>(o => (int)((double)o)) },
    //double -> long
    {
        TypeMappingKey.Create<double, long>(),
        new Func<object, object>(o => (long)((double)o)) },
    //double -> long?
    {
        TypeMappingKey.Create<double, long?>(),
        new Func<object, object>(o => (long)((double)o)) },
    //double -> decimal
    {
        TypeMappingKey.Create<double, decimal>(),
        new Func<object, object>(o => (decimal)((double)o)) },
    //double -> decimal?
    {
        TypeMappingKey.Create<double, decimal?>(),
        new Func<object, object>(o => (decimal)((double)o)) },
    //double -> float
    {
        TypeMappingKey.Create<double, float>(),
        new Func<object, object>(o => (float)((double)o)) },
    //double -> float?
    {
        TypeMappingKey.Create<double, float?>(),
        new Func<object, object>(o => (float)((double)o)) },
    //double -> double
    {
        TypeMappingKey.Create<double, double>(),
        new Func<object, object>(o => o ) },
    //double -> double?
    {
        TypeMappingKey.Create<double, double?>(),
        new Func<object, object>(o => (double)((double)o)) },
    #endregion double-> X

    #endregion X -> X

    #region byte[] Value -> X

    //byte[] -> byte[]
    {
        TypeMappingKey.Create<byte[], byte[]>(),
        new Func<object, object>(o => o ) },

    //short -> byte[]
    {
        TypeMappingKey.Create<short, byte[]>(),
        new Func<object, object>(o => BitConverter.GetBytes((short)o)) },
    //int -> byte[]
    {
        TypeMappingKey.Create<int, byte[]>(),
        new Func<object, object>(o => BitConverter.GetBytes((int)o)) },
    //long -> byte[]
    {
        TypeMappingKey.Create<long, byte[]>(),
        new Func<object, object>(o => BitConverter.GetBytes((long)o)) },
    //float -> byte[]
    {
        TypeMappingKey.Create<float, byte[]>(),
        new Func<object, object>(o => BitConverter.GetBytes((float)o)) },
    //double -> byte[]
    {
        TypeMappingKey.Create<double, byte[]>(),
        new Func<object, object>(o => BitConverter.GetBytes((double)o)) },

    #endregion byte[] Value -> X
};
            #region X -> string

            // Splits text on spaces, semicolons, tabs and line breaks, then parses each piece as a
            // TimeSpan with the current culture. A piece that fails to parse becomes null in its
            // slot, so positions stay aligned with the input. Example: '00:01 bad;1.02:00:00'
            // gives [1 minute, null, 1 day 2 hours].
            var timespanIListConverter = new Func<object, List<TimeSpan?>>(
        orig =>
        {
            // Stays null only for a null input. Any non-null input, even whitespace alone, yields
            // a list, which may be empty.
            List<TimeSpan?> lresult = null;
            // A non-string input is turned into text with its ToString before splitting.
            var cstr = orig == null ? (String)null : orig.ToString();
            // RemoveEmptyEntries drops the gaps left by repeated separators, so ';;' adds no null
            // entries.
            var rr = cstr == null ? null : cstr.Split(new char[] { ' ', ';', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (rr != null)
            {
                lresult = new List<TimeSpan?>();
                foreach (var r in rr)
                {
                    // TimeSpan.TryParse reads a bare number as days and hh:mm as hours and
                    // minutes, so '5' is five days and '00:05' is five minutes.
                    if (TimeSpan.TryParse(r, out TimeSpan res)) { lresult.Add(res); }
                    else { lresult.Add(null); }
                }
            }
            return (lresult);
        }
      );
            // Second table, merged into the shared one afterwards; entries here replace any with
            // the same key. For example, string->int becomes the version that checks for null
            // first, and byte->byte? becomes a plain unbox. The list targets all come from the
            // shared splitter. The non-nullable forms replace failed pieces with TimeSpan.Zero,
            // and the IList keys return List objects. The table also covers string to byte[],
            // bool, the date and time types, Guid and Regex, T to T? unboxing, and DateTimeOffset
            // to round-trip 'o' text with null as an empty string.
            Dictionary<TypeMappingKey, Func<object, object>> extraConverters = new Dictionary<TypeMappingKey, Func<object, object>>()
{
    #region string -> X
    #region string -> string

    //->string
    {
        TypeMappingKey.Create<string, string>(),
        new Func<object, object>(orig => orig) },

    #endregion string -> string

    #region string -> List

    {
        TypeMappingKey.Create<string, List<TimeSpan?>>() ,
        new Func<object, object>( orig => timespanIListConverter(orig)) },
    {
        TypeMappingKey.Create<string, List<TimeSpan>>(),
        new Func<object, object>(orig =>  timespanIListConverter(orig) is List < TimeSpan?> a ? a.Select(x => x.GetValueOrDefault(TimeSpan.Zero)).ToList() : null) },
    {
        TypeMappingKey.Create<string, IList<TimeSpan?>>(),
        new Func<object, object>(orig => timespanIListConverter(orig) as IList<TimeSpan?>) },
    {
        TypeMappingKey.Create<string, IList<TimeSpan>>(),
        new Func<object, object>(orig =>  timespanIListConverter(orig) is List < TimeSpan?> a ? a.Select(x => x.GetValueOrDefault(TimeSpan.Zero)).ToList() : null) },
    {
        TypeMappingKey.Create<string, TimeSpan?[]>(),
        new Func<object, object>(orig =>  timespanIListConverter(orig) is List < TimeSpan?> a ? a.ToArray() : null) },
    {
        TypeMappingKey.Create<string, TimeSpan[]>(),
        new Func<object, object>(orig =>  timespanIListConverter(orig) is List < TimeSpan?> a ? a.Select(x => x.GetValueOrDefault(TimeSpan.Zero)).ToArray() : null) },

    #endregion string -> List

    #region string -> Binary array

    //byte[]
    {
        TypeMappingKey.Create<string, byte[]>(),
        new Func<object, object>(
            orig =>
            {
                // Null and empty strings both return null rather than an empty array.
                byte[] oRes = null;
                var s = (string)orig;
                if (s != null && s.Length > 0)
                {
                    // Encodes as UTF-8, so ASCII text gives one byte per character and an accented
                    // letter such as é gives two.
                    oRes = Encoding.UTF8.GetBytes(s);
                }
                return (oRes);
            }
            ) },

    #endregion string -> Binary array

    #region string -> bool

    //bool
    {
        TypeMappingKey.Create<string, bool>(),
        new Func<object, object>(orig => toBooleanConverter(orig)) },
    {
        TypeMappingKey.Create<string, bool?>(),
        new Func<object, object>(orig => toBooleanConverter(orig)) },

    #endregion string -> bool

    #region string -> short

    //->short
    {
        TypeMappingKey.Create<string, short>()  ,
        new Func<object, object>(orig => ((orig != null) && short.TryParse((string)orig, out var res)) ? (short?)res : (short?)null) },
    {
        TypeMappingKey.Create<string, short?>()  ,
        new Func<object, object>(orig => ((orig != null) && short.TryParse((string)orig, out var res)) ? (short?)res : (short?)null) },

    #endregion string -> short

    #region string -> int

    //->int
    {
        TypeMappingKey.Create<string, int>()  ,
        new Func< object, object>(orig => ((orig != null) && int.TryParse((string)orig, out var res)) ? (int?)res : (int?)null) },
    {
        TypeMappingKey.Create<string, int?>()  ,
        new Func< object, object>(orig => ((orig != null) && int.TryParse((string)orig, out var res)) ? (int?)res : (int?)null) },

    #endregion string -> int

    #region string -> long

    //->long
    {
        TypeMappingKey.Create<string, long>()  ,
        new Func< object, object>(orig => ((orig != null) && long.TryParse((string)orig, out var res)) ? (long?)res : (long?)null) },
    {
        TypeMappingKey.Create<string, long?>()  ,
        new Func< object, object>(orig => ((orig != null) && long.TryParse((string)orig, out var res)) ? (long?)res : (long?)null) },

    #endregion string -> long

    #region string -> float

    //->float
    {
        TypeMappingKey.Create<string, float>()  ,
        new Func<object, object>(orig => ((orig != null) && float.TryParse((string)orig, out var res)) ? (float?)res : (float?)null) },
    {
        TypeMappingKey.Create<string, float?>()  ,
        new Func<object, object>(orig => ((orig != null) && float.TryParse((string)orig, out var res)) ? (float?)res : (float?)null) },

    #endregion string -> float

    #region string -> double

    //->double
    {
        TypeMappingKey.Create<string, double>()  ,
        new Func<object, object>(orig => ((orig != null) && double.TryParse((string)orig, out var res)) ? (double?)res : (double?)null) },
    {
        TypeMappingKey.Create<string, double?>()  ,
        new Func<object, object>(orig => ((orig != null) && double.TryParse((string)orig, out var res)) ? (double?)res : (double?)null) },

    #endregion string -> double

    #region string -> decimal

    //->decimal
    {
        TypeMappingKey.Create<string, decimal>()  ,
        new Func<object, object>(orig => ((orig != null) && decimal.TryParse((string)orig, out var res)) ? (decimal?)res : (decimal?)null) },
    {
        TypeMappingKey.Create<string, decimal?>()  ,
        new Func<object, object>(orig => ((orig != null) && decimal.TryParse((string)orig, out var res)) ? (decimal?)res : (decimal?)null) },

    #endregion string -> decimal

    #region string -> DateTime

    //->DateTime
    {
        TypeMappingKey.Create<string, DateTime>(),
        new Func<object, object>(orig => toDateTimeConverter(orig)) },
    {
        TypeMappingKey.Create<string, DateTime?>(),
        new Func<object, object>(orig => toDateTimeConverter(orig)) },

    #endregion string -> DateTime

    #region string -> DateTimeOffset

    //->DateTimeOffset
    {
        TypeMappingKey.Create<string, DateTimeOffset>()  ,
        new Func<object, object>( orig => (string)orig  != null && DateTimeOffset.TryParse((string)orig , out var res) ? (DateTimeOffset?)res : (DateTimeOffset?)null) },
    {
        TypeMappingKey.Create<string, DateTimeOffset?>()  ,
        new Func<object, object>( orig => (string)orig  != null && DateTimeOffset.TryParse((string)orig , out var res) ? (DateTimeOffset?)res : (DateTimeOffset?)null) },

    #endregion string -> DateTimeOffset

    #region string -> TimeSpan

    //->TimeSpan
    {
        TypeMappingKey.Create<string, TimeSpan>()  ,
        new Func<object, object>( orig => (string)orig  != null && TimeSpan.TryParse((string)orig , out var res) ? (TimeSpan?)res : (TimeSpan?)null) },
    {
        TypeMappingKey.Create<string, TimeSpan?>()  ,
        new Func<object, object>( orig => (string)orig  != null && TimeSpan.TryParse((string)orig , out var res) ? (TimeSpan?)res : (TimeSpan?)null) },

    #endregion string -> TimeSpan

    #region string -> Guid

    //->Guid
    {
        TypeMappingKey.Create<string, Guid>()  ,
        new Func< object, object>( orig => (string)orig  != null && Guid.TryParse((string)orig , out var res) ? (Guid?)res : (Guid?)null) },
    {
        TypeMappingKey.Create<string, Guid?>()  ,
        new Func< object, object>( orig => (string)orig  != null && Guid.TryParse((string)orig , out var res) ? (Guid?)res : (Guid?)null) },

    #endregion string -> Guid

    #endregion string -> X

    #region X -> X

    #region DateTime -> X

    //->DateTime
    {
        TypeMappingKey.Create<DateTime, DateTime?>()  ,
        new Func< object, object>(orig => (DateTime)orig) },

    #endregion DateTime -> X

    #region TimeSpan -> X

    //->TimeSpan
    {
        TypeMappingKey.Create<TimeSpan, TimeSpan?>()  ,
        new Func< object, object>(orig => (TimeSpan)orig) },

    #endregion TimeSpan -> X

    #region bool -> X

    //->bool
    {
        TypeMappingKey.Create<bool, bool?>()  ,
        new Func< object, object>(orig => (bool)orig) },

    #endregion bool -> X

    #region byte -> X

    //->byte
    {
        TypeMappingKey.Create<byte, byte?>()  ,
        new Func< object, object>(orig => (byte)orig) },

    #endregion byte -> X

    #region short -> X

    //->short
    {
        TypeMappingKey.Create<short, short?>()  ,
        new Func< object, object>(orig => (short)orig) },

    #endregion short -> X

    #region int -> X

    //->int
    {
        TypeMappingKey.Create<int, int?>()  ,
        new Func< object, object>(orig => (int)orig) },

    #endregion int -> X

    #region long -> X

    //->long
    {
        TypeMappingKey.Create<long, long?>()  ,
        new Func< object, object>(orig => (long)orig) },

    #endregion long -> X

    #region decimal -> X

    //->decimal
    {
        TypeMappingKey.Create<decimal, decimal?>()  ,
        new Func< object, object>(orig => (decimal)orig) },

    #endregion decimal -> X

    #region float -> X

    //->float
    {
        TypeMappingKey.Create<float, float?>()  ,
        new Func< object, object>(orig => (float)orig) },

    #endregion float -> X

    #region double -> X

    //->double
    {
        TypeMappingKey.Create<double, double?>()  ,
        new Func< object, object>(orig => (double)orig) },

    #endregion double -> X

    #endregion X -> X
    #region x -> string

    #region string -> Regex

    {
        TypeMappingKey.Create<string, Regex>()  ,
        new Func< object, object>(
            orig =>
                {
                    // Delegates to ge, so an empty or invalid pattern gives null instead of an
                    // exception.
                    return
                    ge(orig?.ToString());
                }) },
    {
        TypeMappingKey.Create<StringBuilder, Regex>()  ,
        new Func< object, object>(
            orig =>
                {
                    // A StringBuilder source is compiled from its current text, in the same way as
                    // a string.
                    return ge(orig?.ToString()
                    );
                }) },

    #endregion string -> Regex

    #region X -> string

    #region Nullable DateTimpeOffset -> string
    {
        TypeMappingKey.Create<DateTimeOffset?, string>()  ,
        new Func< object, object>(
            obj => { var dtIn = (((DateTimeOffset?)obj)); return (dtIn == null ? string.Empty : dtIn.Value.ToString("o")); }) },
    #endregion Nullable DateTimeOffset -> string

    #region DateTimpeOffset -> string
    {
        TypeMappingKey.Create<DateTimeOffset, string>()  ,
        new Func< object, object>(
            obj => { var dtIn = (((DateTimeOffset)obj)); return (dtIn.ToString("o")); }) },
    #endregion DateTimeOffset -> string

    #endregion X -> string
};

            //
            // add conversions from / to other types...
            //

            #region Conversions from / to other types
            var _sharedConverters_local = _sharedConverters;
            // Added after the initializers through the indexer, so an existing key would be
            // replaced rather than cause a throw. Guid.ToString uses the hyphenated D format.
            _sharedConverters_local[TypeMappingKey.Create<Guid, string>()] = new Func<object, object>(obj => ((Guid)obj).ToString());
            // The value is unboxed as Guid. A boxed Guid? holding a value unboxes the same way,
            // because boxing keeps only the underlying Guid.
            _sharedConverters_local[TypeMappingKey.Create<Guid?, string>()] = new Func<object, object>(obj => { var g = (Guid)obj; return g.ToString(); });

            // Indexer assignment, unlike Add, lets entries from the extra table overwrite same-key
            // entries from the main one without throwing.
            foreach (var kvp in extraConverters)
            {
                var k = kvp.Key;
                _sharedConverters_local[k] = kvp.Value;
            }

            #endregion Conversions from / to other types

            #endregion
            #endregion X -> string

            // Must run last: the new instance copies the _sharedConverters reference, which is
            // complete only at this point.
            InitOneInstanceOfPrimitiveScalarConverter();
        }

        #endregion Static ctor

        #region Private static fields
        /// <summary>
        /// Parses text such as two option names joined by the separator into one flags value. Each
        /// token is parsed case-insensitively and OR'd in, and tokens that do not parse are
        /// skipped. Text with no valid tokens returns SendMailOptions.None, and a null string
        /// returns null.
        /// </summary>
        private static object ConvertSendMailOptions(object o, char cSeparator)
        {
            // The input is cast rather than tested with as, so a non-string input throws
            // InvalidCastException. The table routes only string sources here.
            var s = (string)o;
            if (s == null)
            {
                return null;
            }
            var options = SendMailOptions.None;
            // Split keeps empty tokens, so a trailing separator yields an empty last token.
            // Enum.TryParse rejects it, so it adds nothing.
            var tokens = s.Split(cSeparator);
            for (var i = 0; i < tokens.Length; ++i)
            {
                var t = tokens[i];
                // Enum.TryParse also accepts numeric text and comma-separated names, so a single
                // token of either form sets all the bits it names.
                if (Enum.TryParse(t, /*ignoreCase*/true, out SendMailOptions om))
                {
                    options |= om;
                }
            }
            // The combined flags value is returned boxed as SendMailOptions.
            return (options);
        }

        //
        // Radix 16
        //
        protected static byte[] _reverseHexMap = null;

        /// <summary>
        /// Builds a lookup from character code to hex digit value. '0' to '9' map to 0 to 9, both
        /// 'a' to 'f' and 'A' to 'F' map to 10 to 15, and every other entry holds 255.
        /// </summary>
        private static void InitReverseHexMap()

        {
            // 
            // use 255 for all invalid characters, those include:
            //
            // quote char ' 
            // any other non-alphabet char
            //

            var bytMap = new byte[255];
            const byte FooBar = 255;

            for (var i = 0; i < 255; ++i)
            {
                bytMap[i] = FooBar;
            }

            //
            // fill in valid radix character indices
            //

            var chHexIndex = "0123456789abcdef".ToCharArray();
            for (int i = chHexIndex.Length - 1; i >= 0; --i)
            {
                // Masking with 255 turns the character into an array index. For hex digits this is
                // the character code, so 'a' (97) stores its position, 10.
                bytMap[255 & chHexIndex[i]] = (byte)i;
            }

            // Upper-case digits get the same values: 'F' is at position 5 and stores 10 + 5 = 15.
            chHexIndex = "ABCDEF".ToCharArray();
            for (int i = chHexIndex.Length - 1; i >= 0; --i)
            {
                bytMap[255 & chHexIndex[i]] = (byte)(10 + i);
            }

            // The array is assigned to the field only after it is filled, so a reader of
            // _reverseHexMap never sees a partly built map.
            _reverseHexMap = bytMap;
        }

        #endregion Private static fields

        #region Public methods

        /// <summary>
        /// Accepts two text forms. A quoted hex literal, such as '0x0aFF' with the single quotes
        /// included, is decoded one digit pair at a time. Any other non-empty text is decoded as
        /// Base64, which throws FormatException on invalid input. Null or empty text returns null.
        /// </summary>
        public virtual byte[] ConvertToBinaryArray(string str)
        {
            byte[] res = null;
            // Null counts as length 0, which skips both branches and returns null.
            var l = (str != null ? str.Length : 0);
            // Six characters is the shortest literal with content: quote, 0, x, two digits, quote.
            // A shorter or unquoted string, even one starting with 0x, falls through to the Base64
            // branch.
            if (l >= 6
                && ('\'' == str[l - 1])
                && str.StartsWith("'0x", StringComparison.InvariantCulture)
                )
            {
                //
                // compute length of the result
                //
                l -= 4;
                // After the two quotes and the 0x prefix are subtracted, l is the digit count: the
                // 8-character quoted '0x0aFF' leaves 4.
                res = new byte[l >> 1];
                // An odd digit count cannot form whole bytes and is rejected in the else branch.
                if ((l & 0x01) == 0)
                {
                    // Two digits make one byte, so 4 digits give a 2-byte result.
                    l >>= 1;
                    res = new byte[l];

                    // The map is built on first use and reused by later calls.
                    var bytMap = _reverseHexMap;
                    if (bytMap == null)
                    {
                        InitReverseHexMap();
                        bytMap = _reverseHexMap;
                    }

                    var chr = str.ToCharArray();
                    // iTo starts at 3, the first digit after the opening quote and 0x, and
                    // advances two characters per output byte. For '0x0aFF', i=0 reads '0' and
                    // 'a', and i=1 reads 'F' and 'F'.
                    for (int i = 0, iTo = 3; i < l; i++, iTo += 2)
                    {
                        // Each character is masked to its low 8 bits before indexing, so '0' (48)
                        // looks up 0 and 'a' (97) looks up 10.
                        var hiByte = bytMap[chr[iTo] & 255];
                        var lowByte = bytMap[chr[iTo + 1] & 255];
                        // The high digit goes in the upper four bits: (0 << 4) | 10 gives 0x0A,
                        // and (15 << 4) | 15 gives 0xFF.
                        res[i] = (byte)((hiByte << 4) | lowByte);
                    }
                }
                else
                {
                    throw (new ArgumentException("The input string should start with '0x' followed by EVEN # of hexadecimal characters"));
                }
            }
            else if (l >= 1)
            {
                // For example, 'AQID' decodes to the bytes 1, 2, 3.
                res = System.Convert.FromBase64String(str);
            }

            return (res);
        }

        /// <summary>
        /// Copy-on-write override. The first call on an instance that still reads the shared table,
        /// or no table, copies every shared entry into a new private dictionary. The lambda is then
        /// stored under the TFrom-&gt;TTo key, replacing any existing entry, and later calls edit
        /// only that private copy. A null lambda still forces the copy but changes no entry.
        /// Returns the instance so calls can be chained.
        /// </summary>
        public virtual PrimitiveScalarConverter OverridePrivateConverter<TFrom, TTo>(Func<object, object> converterLamda)
        {
#pragma warning disable CA1508 // Avoid dead conditional code
            // The reference check finds an instance still on the shared table. Without the copy,
            // the override would change the dictionary that Instance and every other default
            // instance read.
            if (_instanceConverters == null || object.ReferenceEquals(_instanceConverters, _sharedConverters))
#pragma warning restore CA1508 // Avoid dead conditional code
            {
                var instanceConverters = new Dictionary<TypeMappingKey, Func<object, object>>();
                _instanceConverters = instanceConverters;

                // The copy shares key objects and delegates with the shared table; only the
                // dictionary itself is new.
                foreach (var kvp in _sharedConverters)
                {
                    instanceConverters[kvp.Key] = kvp.Value;
                }
            }
            if (converterLamda != null)
            {
                var key = TypeMappingKey.Create<TFrom, TTo>();
                // Indexer assignment replaces any converter already stored for the same pair, so
                // the last override wins.
                _instanceConverters[key] = converterLamda;
            }
            return this;
        }
        /// <summary>
        /// Only a flags value containing both bits of UseInvariantToStringConverters forks a
        /// private table. Every other value, including UsePrivateCopy alone, leaves the instance on
        /// the shared table.
        /// </summary>
        public PrimitiveScalarConverter(PrimitiveScalarConverterFlags flags)
        {
            if (flags.HasFlag(PrimitiveScalarConverterFlags.UseInvariantToStringConverters))
            {
                // Clearing the field makes OverridePrivateConverter find no table and build the
                // private copy on its first call.
                _instanceConverters = null;
                OverrideInvariantToStringConverters();
            }
            else if (flags.HasFlag(PrimitiveScalarConverterFlags.UseInvariantToStringConverters))
            {
                _instanceConverters = null;
                OverridePrivateConverter<string, string>(xx => xx.ToString());
            }
            else
            {
                //
                //shared converters
                //
                _instanceConverters = _sharedConverters;
            }
        }

        /// <summary>
        /// Same result as passing Default: the instance reads the shared table without copying it.
        /// </summary>
        public PrimitiveScalarConverter()
        {
            // Points at the shared dictionary rather than copying it, so this instance sees
            // exactly the entries Instance sees until it is given an override.
            _instanceConverters = _sharedConverters;
        }
        /// <summary>
        /// Maps true to UsePrivateCopy and false to Default. Neither value contains bit 2, so both
        /// reach the shared-table branch of the flags constructor.
        /// </summary>
        public PrimitiveScalarConverter(Boolean usePrivateCopy) : this(usePrivateCopy ? PrimitiveScalarConverterFlags.UsePrivateCopy : PrimitiveScalarConverterFlags.Default)
        {
        }

        /// <summary>
        /// Returns null for null, empty or whitespace text, and for text that Enum.TryParse
        /// rejects. The two-argument TryParse is case-sensitive and also accepts numeric text, so
        /// '1' yields the value 1 cast to T whether or not a member has that value. T must be an
        /// enum; any other struct makes Enum.TryParse throw ArgumentException.
        /// </summary>
        public static T? DefaultEnumerationParser<T>(string simpleEnumValueString) where T : struct
        {
            T? res = null;
            // IsNullOrWhiteSpace guards the parse, so '  ' returns null without calling TryParse.
            if (!string.IsNullOrWhiteSpace(simpleEnumValueString) && Enum.TryParse(simpleEnumValueString, out T val))
            {
                res = val;
            }
            return (res);
        }

        /// <summary>
        /// Replaces the to-string converters with culture-independent ones, on this instance only.
        /// Numbers use InvariantCulture, so 1.5 becomes '1.5' even where the current culture writes
        /// '1,5'. DateTime uses the round-trip 'o' format, byte[] and List&lt;byte&gt; become
        /// Base64, and DBNull becomes an empty string. The first override call forks a private
        /// table, so Instance is unaffected.
        /// </summary>
        public PrimitiveScalarConverter OverrideInvariantToStringConverters()
        {
            var that = this;
            // Identity for string, so a string input is returned as it is.
            that.OverridePrivateConverter<string, string>(xx => xx);
            that.OverridePrivateConverter<char, string>(xx => xx.ToString());
            // bool.ToString does not depend on culture and gives 'True' or 'False'.
            that.OverridePrivateConverter<bool, string>(xx => xx.ToString());
            // Example: the bytes 1, 2, 3 give 'AQID', the same text that ConvertToBinaryArray
            // decodes back to them.
            that.OverridePrivateConverter<byte[], string>(xx => System.Convert.ToBase64String((byte[])xx));
            // Keyed on List<byte> exactly; other byte collections have no entry.
            that.OverridePrivateConverter<List<byte>, string>(xx => System.Convert.ToBase64String(((List<byte>)xx).ToArray()));
            that.OverridePrivateConverter<long, string>(xx => ((long)xx).ToString(CultureInfo.InvariantCulture));
            // The shared table has no to-string entries for ulong, uint, ushort, sbyte, bool,
            // DateTime, TimeSpan, byte[], List<byte> or DBNull, so those overrides add new pairs
            // rather than replace existing ones.
            that.OverridePrivateConverter<ulong, string>(xx => ((ulong)xx).ToString(CultureInfo.InvariantCulture));
            that.OverridePrivateConverter<int, string>(xx => ((int)xx).ToString(CultureInfo.InvariantCulture));
            that.OverridePrivateConverter<uint, string>(xx => ((uint)xx).ToString(CultureInfo.InvariantCulture));
            that.OverridePrivateConverter<short, string>(xx => ((short)xx).ToString(CultureInfo.InvariantCulture));
            that.OverridePrivateConverter<ushort, string>(xx => ((ushort)xx).ToString(CultureInfo.InvariantCulture));
            that.OverridePrivateConverter<byte, string>(xx => ((byte)xx).ToString(CultureInfo.InvariantCulture));
            that.OverridePrivateConverter<sbyte, string>(xx => ((sbyte)xx).ToString(CultureInfo.InvariantCulture));
            that.OverridePrivateConverter<float, string>(xx => ((float)xx).ToString(CultureInfo.InvariantCulture));
            that.OverridePrivateConverter<double, string>(xx => ((double)xx).ToString(CultureInfo.InvariantCulture));
            that.OverridePrivateConverter<decimal, string>(xx => ((decimal)xx).ToString(CultureInfo.InvariantCulture));

            // The 'o' format keeps the Kind marker, so UTC values from the string->DateTime
            // converter end in Z.
            that.OverridePrivateConverter<DateTime, string>(xx => ((DateTime)xx).ToString("o"));
            that.OverridePrivateConverter<Guid, string>(xx => ((Guid)xx).ToString());
            // TimeSpan.ToString() uses the constant format, which does not depend on culture: 1
            // hour 30 minutes gives '01:30:00'.
            that.OverridePrivateConverter<TimeSpan, string>(xx => ((TimeSpan)xx).ToString());

            // Every DBNull value converts to an empty string.
            that.OverridePrivateConverter<DBNull, string>(xx => string.Empty);

            return that;
        }
        /// <summary>
        /// Looks up the (string, TTargetType) pair. When no entry exists the result is null, and a
        /// failed parse in an existing entry is also null rather than default(TTargetType).
        /// Example: Convert&lt;int&gt;("42") returns a boxed 42 and Convert&lt;int&gt;("4x")
        /// returns null. int and int? are separate keys, although the built-in entries for both
        /// return the same values.
        /// </summary>
        public virtual object Convert<TTargetType>(string str)
        {
            var typeMapKey = new TypeMappingKey() { FromType = typeof(string), ToType = typeof(TTargetType) };
            // The string, including null, goes to the converter unchanged. The built-in string
            // entries all return null for a null string.
            var oRes = (typeMapKey != null
                        && ((Type)null != typeMapKey.ToType)
                        && _instanceConverters.TryGetValue(typeMapKey, out var o)
                        ? o.Invoke(str)
                        : (object)null);
            return oRes;
        }
        /// <summary>
        /// Runtime-type form of Convert&lt;T&gt;. A null targetType returns null without a lookup.
        /// </summary>
        public virtual object Convert(string str, Type targetType)
        {
            var oTypeMappingKey = new TypeMappingKey() { FromType = typeof(string), ToType = targetType };
            object oRes = (oTypeMappingKey != null
                        && (null != oTypeMappingKey.ToType)
                        && _instanceConverters.TryGetValue(oTypeMappingKey, out var o)
                        ? o.Invoke(str)
                        : (object)null);
            return oRes;
        }

        /// <summary>
        /// Keys the lookup on the value's runtime type. A null value returns null, and a value
        /// already of targetType comes back as it is, without a lookup. Example: a boxed int 5 with
        /// typeof(long) gives 5L, with typeof(int) gives the same object back, and with a pair
        /// missing from the table gives null.
        /// </summary>
        public virtual object ConvertFromUnknownType(object originalValue, Type targetType)
        {
            object oRes = null;
            if (originalValue != null)
            {
                // GetType on the boxed value supplies the source type. A boxed int? holding 5
                // reports Int32, so it is looked up as int.
                var tk = new TypeMappingKey() { FromType = originalValue.GetType(), ToType = targetType };
                // Because this check comes first, same-type requests succeed even for types with
                // no X->X entry, such as DateTime.
                if (tk.FromType == tk.ToType)
                {
                    oRes = originalValue;
                }
                else
                {
                    oRes = (tk != null
                            && tk.ToType != null
                            && _instanceConverters.TryGetValue(tk, out var converter)
                            ? converter.Invoke(originalValue)
                            : (object)null);
                }
            }
            return oRes;
        }

        /// <summary>
        /// Same lookup as ConvertFromUnknownType, but without the same-type shortcut, so a value
        /// goes through the table even when its type already matches. A registered self entry such
        /// as string-&gt;string or int-&gt;int is applied. A type with none, such as
        /// DateTime-&gt;DateTime or Guid-&gt;Guid, returns null.
        /// </summary>
        public virtual object ConvertFromUnknownTypeWithSelfCoersion(object originalValue, Type targetType)
        {
            object oRes = null;
            if (originalValue != null)
            {
                var tk = new TypeMappingKey() { FromType = originalValue.GetType(), ToType = targetType };
                oRes = (tk != null
                        && tk.ToType != null
                        && _instanceConverters.TryGetValue(tk, out var converter)
                        ? converter.Invoke(originalValue)
                        : (object)null);
            }
            return oRes;
        }

        #region Private static methods

        #region Enumeration-related methods

        /// <summary>
        /// Enum parse for a type known only at run time. It returns the boxed enum value, or null
        /// for a null type, null or empty text, or text that does not parse. ignoreCase defaults to
        /// true here, whereas DefaultEnumerationParser is case-sensitive.
        /// </summary>
        public static object TryParseEnum(Type enumType, string str, bool ignoreCase = true)
        {
            object res = null;
            if (enumType != null && str != null && str.Length > 0)
            {
                // The generic (string, bool, out T) overload is picked by its shape, since some
                // runtimes have other three-parameter TryParse overloads. It is found once and cached.
                var mi = _methodInfoEnumTryParse
                ?? (_methodInfoEnumTryParse = typeof(Enum).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(x => x.GetParameters().Length == 3 && x.Name == "TryParse" && x.IsGenericMethodDefinition && x.GetParameters()[0].ParameterType == typeof(string)).FirstOrDefault());
                // Closes the cached generic definition over enumType, so one reflected method
                // serves every enum type.
                var mig = mi.MakeGenericMethod(enumType);
                // Slot 2 stands for the out parameter. Invoke writes the parsed value back into
                // the array after the call.
                var args = new object[] { str, ignoreCase, null };
                if ((bool)mig.Invoke(null, args))
                {
                    // The value read back from the array is already boxed as enumType.
                    res = args[2];
                }
            }
            return res;
        }
        //
        // a cached value of Enum::TryParse(T, string, bool) static method
        //
        protected static MethodInfo _methodInfoEnumTryParse = null;

        #endregion Enumeration-related methods

        /// <summary>
        /// Compiles non-empty text into a case-insensitive regex. IgnorePatternWhitespace drops
        /// unescaped spaces and treats # as the start of a comment, so 'a b' matches "ab" and a
        /// literal space needs \s or an escaped space. Each call builds and compiles a new Regex.
        /// Null, empty or invalid patterns return null.
        /// </summary>
        internal static Regex ge(string s)
        {
            if ((s
                    != null) && (s.Length > 0))
            {
                // Any exception from the Regex constructor, such as ArgumentException for a
                // malformed pattern, is caught and discarded, and the method returns null.
                try
                {
                    return new Regex(s, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
                }
                catch
                {
                }
            }
            return null;
        }
        #endregion Private static methods
        #endregion Public methods
        #endregion Converters initialization
        #endregion Converters structure
    }
}
