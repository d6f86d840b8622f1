/*
 * Converts between decimal numbers and strings written in a positional number system whose digits
 * are the characters of MappingPattern, and uses that to hand out sequential codes. Setting
 * MappingPattern rebuilds _mapCharToBaseValue. GetCurrentValueFromSeed reads that map to turn
 * GeneratorTemplateInitialSeedValue into a decimal, and TranslateToSequenceValue does the reverse
 * by repeated division. The Generate methods count upward from the seed by
 * GeneratorTemplateIncrementBy and write the last value back as the new seed, so successive calls
 * continue the sequence. ToStringForBackendStorage sanitizes the instance and serializes it with
 * the same names StoredState has, which the string constructor reads back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Pelmevia.Common.ExtensionMethods;
using System.Linq;

namespace Pelmevia.Common.Class
{
    public class BaseNToDecimalConverter
    {
        public const string PATTERN_NUMERIC_ONLY = "0123456789";

        public const string PATTERN_ALPHA_ONLY
            = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public const string PATTERN_NUMERIC_ALPHA
            = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public const string PATTERN_ALPHA_THEN_NUMERIC
            = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        public const string PATTERN_HEXADECIMAL_DIGITS
            = "0123456789ABCDEF";

        /// <summary>
        /// Backing fields start as null; the seed setter turns null into an empty string, while
        /// prefix and suffix may stay null and then concatenate as empty text.
        /// </summary>
        private string _mappingPattern = null;
        private string _fieldPrefixValue = null;
        private string _fieldSuffixValue = null;
        private string _fieldInitialSeedValue = null;

        public string MappingPattern
        {
            get { return _mappingPattern; }
            set
            {
                // Input is passed to FallbackIfNullEmptyWhitespacesStringEx with
                // PATTERN_ALPHA_ONLY as the fallback value.
                string v = value.FallbackIfNullEmptyWhitespacesStringEx(PATTERN_ALPHA_ONLY);

                _mappingPattern = v;

                // A fresh dictionary is built on every set, so dictionaries returned earlier by
                // the UseMappingPattern methods keep the old mapping. Keys go through
                // InvariantCultureIgnoreCaseCharacterComparer.Instance, and a character already
                // present under that comparer is skipped, so only its first occurrence gets a
                // value.
                _mapCharToBaseValue = new Dictionary<char, Int32>(InvariantCultureIgnoreCaseCharacterComparer.Instance);
                StringBuilder sbUnique = new StringBuilder();
                Char[] array = v.ToCharArray();
                var arrayLen = array.Length;
                for (var ixArray = 0; ixArray < arrayLen; ixArray++)
                {
                    var key = array[ixArray];
                    if (!_mapCharToBaseValue.ContainsKey(key))
                    {
                        // Each newly seen character maps to its position ixArray; with
                        // PATTERN_NUMERIC_ALPHA, '0' maps to 0 and 'Z' to 35.
                        _mapCharToBaseValue.Add(key, ixArray);
                        if (sbUnique.Length < 0x10A) // 266 length // precaution
                            sbUnique.Append(key);
                    }
                }

                // When a duplicate was skipped, or the 0x10A-character cap stopped the builder,
                // the stored pattern is replaced by the shorter sequence, so "ABCA" is stored as
                // "ABC" and BaseNumberFromMappingPattern reports 3.
                if (sbUnique.Length != array.Length)
                {
                    v = _mappingPattern = sbUnique.ToString();
                }
            } // set
        } // MappingPattern

        /// <summary>
        /// This is the radix used by GetCurrentValueFromSeed and TranslateToSequenceValue: 26 for
        /// PATTERN_ALPHA_ONLY, 36 for either mixed pattern, 10 for PATTERN_NUMERIC_ONLY.
        /// </summary>
        public int BaseNumberFromMappingPattern
        {
            get
            {
                 return MappingPattern?.Length ?? 0;
            }
        }



        /// <summary>
        /// Used by GenerateSequentialNumericalValues after Math.Abs, so the sign is ignored there.
        /// </summary>
        public int GeneratorTemplateIncrementBy { get; set; } = 1;

        public string GeneratorTemplateStaticPrefix
        {
            get { return _fieldPrefixValue; }
            set
            {
                string v = value;
                // Values longer than 266 characters are cut to their first 266; null is kept as
                // null.
                if (v != null && v.Length > 266) // precaution
                {
                    v = v.Substring(0, 266);
                }
                _fieldPrefixValue = v;
            }
        }

        public string GeneratorTemplateStaticSuffix
        {
            get { return _fieldSuffixValue; }
            set
            {
                string v = value;
                // Same 266-character cut as the prefix.
                if (v != null && v.Length > 266) // precaution
                {
                    v = v.Substring(0, 266);
                }
                _fieldSuffixValue = v;
            }
        }

        public string GeneratorTemplateInitialSeedValue
        {
            get { return _fieldInitialSeedValue; }
            set 
            {
                // Null becomes an empty string, which GetCurrentValueFromSeed reads as zero.
                string v = value ?? "";
                _fieldInitialSeedValue = v;
            }
        }

        public int QuantityToGenerate { get; set; } = 10;
        
        

        /// <summary>
        /// Starts with the 26-letter alphabet as digits, so the map is built before any other
        /// member is used.
        /// </summary>
        public BaseNToDecimalConverter()
        {
            UseMappingPatternAlphaAtoAlphaZOnly();
        }


        /// <summary>
        /// Restores state from JSON, first read as a full BaseNToDecimalConverter and, if that
        /// yields no seed, as the StoredState shape written by ToStringForBackendStorage. If
        /// neither yields a seed, the instance keeps the alphabetic defaults set on the first line.
        /// </summary>
        public BaseNToDecimalConverter(string serializedJsonDataString)
        {
            UseMappingPatternAlphaAtoAlphaZOnly();
            var initializeFromString = JsonSerializer.TryParseDeserialize<BaseNToDecimalConverter>(serializedJsonDataString);
            if (initializeFromString?.GeneratorTemplateInitialSeedValue == null)
            {
                var stored = JsonSerializer.TryParseDeserialize<StoredState>(serializedJsonDataString);
                if (stored?.InitialSeed != null)
                {
                    initializeFromString = new BaseNToDecimalConverter
                    {
                        GeneratorTemplateStaticPrefix = stored.PrefixStr,
                        GeneratorTemplateStaticSuffix = stored.SuffixStr,
                        MappingPattern = stored.MappingPattern,
                        GeneratorTemplateIncrementBy = stored.IncrementBy,
                        GeneratorTemplateInitialSeedValue = stored.InitialSeed
                    };
                }
            }
            if (initializeFromString?.GeneratorTemplateInitialSeedValue != null)
            {
                this.GeneratorTemplateStaticPrefix = initializeFromString.GeneratorTemplateStaticPrefix;
                this.GeneratorTemplateStaticSuffix = initializeFromString.GeneratorTemplateStaticSuffix;
                this.MappingPattern = initializeFromString.MappingPattern;
                this.GeneratorTemplateIncrementBy = initializeFromString.GeneratorTemplateIncrementBy;
                this.GeneratorTemplateInitialSeedValue = initializeFromString.GeneratorTemplateInitialSeedValue;
            }
        }

        /// <summary>
        /// Character-to-digit-value map, replaced on every MappingPattern set and handed out by the
        /// UseMappingPattern methods.
        /// </summary>
        private Dictionary<Char, Int32> _mapCharToBaseValue;

        /// <summary>
        /// Mirrors the property names of the anonymous object in ToStringForBackendStorage so that
        /// stored strings can be read back; IncrementBy starts at 1.
        /// </summary>
        private class StoredState
        {
            public string PrefixStr { get; set; }
            public string MappingPattern { get; set; }
            public string SuffixStr { get; set; }
            public string InitialSeed { get; set; }
            public int IncrementBy { get; set; } = 1;
        }

        /// <summary>
        /// Input that FallbackIfNullEmptyWhitespacesStringEx turns into null leaves the current
        /// pattern unchanged; either way the current map is returned.
        /// </summary>
        public virtual IDictionary<Char, int> UseMappingPatternWhateverDeemedAppropriate(string weightedDigits)
        {
            weightedDigits = weightedDigits.FallbackIfNullEmptyWhitespacesStringEx(null);

            if (weightedDigits != null)
            {
                MappingPattern = weightedDigits;
            }

            return _mapCharToBaseValue;
        }


        /// <summary>
        /// Each preset assigns a fixed pattern through the MappingPattern setter and returns the
        /// map that setter has just built.
        /// </summary>
        public virtual IDictionary<Char, int> UseMappingPatternNumericOnly()
        {
            MappingPattern = PATTERN_NUMERIC_ONLY;
            return _mapCharToBaseValue;
        }

        public virtual IDictionary<Char, int> UseMappingPatternAlphaAtoAlphaZOnly()
        {
            MappingPattern = PATTERN_ALPHA_ONLY;
            return _mapCharToBaseValue;
        }

        public virtual IDictionary<Char, int> UseMappingPattern0to9ThenAtoZ()
        {
            MappingPattern = PATTERN_NUMERIC_ALPHA;
            return _mapCharToBaseValue;
        }

        public virtual IDictionary<Char, int> UseMappingPatternAlphaAtoZthenDigits0to9()
        {
            MappingPattern = PATTERN_ALPHA_THEN_NUMERIC;
            return _mapCharToBaseValue;
        }

        /// <summary>
        /// Null or empty input gives false; otherwise every character must pass Char.IsDigit, which
        /// also accepts non-ASCII decimal digits.
        /// </summary>
        public static bool IsDigitsOnlyString(string s)
        {
            if (s.IsNullOrEmpty()) return false;
            
            Char[] charArray = s.ToCharArray();

            for (int i = s.Length - 1 ; i >= 0; i--)
            {
                if (!Char.IsDigit(s[i])) return false;
            }
            
            return true;
        }

        /// <summary>
        /// Normalizes state before storage: empty prefix and suffix become null, the increment is
        /// pulled back into range, and the seed is made to fit the pattern kind.
        /// </summary>
        protected virtual void Sanitize()
        {
            // only set to null empty string values (if is an empty string)
            if (string.IsNullOrEmpty(GeneratorTemplateStaticPrefix))
            {
                GeneratorTemplateStaticPrefix = null;
            }

            // sanitize incrby
            if (this.GeneratorTemplateIncrementBy < 1) GeneratorTemplateIncrementBy = 1;
            else if (this.GeneratorTemplateIncrementBy > 10000000) GeneratorTemplateIncrementBy = 1000000;

            // sanitize seed value
            if (string.IsNullOrEmpty(GeneratorTemplateInitialSeedValue)) GeneratorTemplateInitialSeedValue = "";

            // ensure the seed is actually suitable for the current base
            bool allDigits = IsDigitsOnlyString(this.MappingPattern);

            // When the pattern consists of digits only, non-digit characters are dropped from the
            // seed; other patterns keep the seed unchanged. With pattern "0123456789" and seed
            // "AB12", the seed becomes "12".
            Char[] myCharArray = GeneratorTemplateInitialSeedValue.ToCharArray();
            int arrayLen = myCharArray.Length;
            StringBuilder tempSB = new StringBuilder();
            for (int ix = 0; ix < arrayLen; ix++)
            {
                char c = myCharArray[ix];
                if (allDigits)
                {
                    if (char.IsDigit(c)) tempSB.Append(c);
                }
                else
                {
                    tempSB.Append(c);
                }
            }
            
            // given array ended up with at least 1 char and new sb not empty, then we are fine
            if (tempSB.Length > 0)
            {
                GeneratorTemplateInitialSeedValue = tempSB.ToString();
            }
            else // default seed of the given sequence
            {
                // An empty result, such as seed "XY" under a digit pattern or an empty seed, falls
                // back to a fixed default chosen by pattern kind.
                GeneratorTemplateInitialSeedValue = allDigits ? "100001" : "A00001";
            }

            // static suffix is null if empty
            if (string.IsNullOrEmpty(GeneratorTemplateStaticSuffix))
            {
                GeneratorTemplateStaticSuffix = null;
            }

        }




        /// <summary>
        /// Reads the seed as a base-N number from right to left: the rightmost character is
        /// multiplied by 1, the next by N, then by N squared and so on. Characters missing from the
        /// map add nothing but still advance the place value. With PATTERN_NUMERIC_ALPHA, seed "1Z"
        /// gives 35*1 + 1*36 = 71; an empty seed gives 0.
        /// </summary>
        public virtual decimal GetCurrentValueFromSeed()
        {
            // Ceiling for the result; once it is reached the loop stops and this value is
            // returned, which keeps the arithmetic inside the decimal range.
            decimal IntegerOverflowCheck = decimal.Floor(59421121885698253195157962752m);

            var baseToDec_map = _mapCharToBaseValue;
            var mappingPattern = this.MappingPattern;
            int mapPatternLen = mappingPattern.Length;
            decimal idxBaseMultiplier = new decimal(1.0);

            char[] valueSeedCharArray = 
                this.GeneratorTemplateInitialSeedValue?.ToCharArray() ?? new char[0];

            decimal currentValue;
            currentValue = default(decimal);
            for (int ixv = valueSeedCharArray.Length - 1; ixv >= 0; ixv--)
            {
                char c = valueSeedCharArray[ixv];
                Int32 baseMultValue;
                if (baseToDec_map.TryGetValue(c, out baseMultValue))
                {
                    // Checks before multiplying, so the product never passes the ceiling; a digit
                    // whose contribution would pass it saturates the result at the ceiling.
                    if (baseMultValue > 0 && idxBaseMultiplier > (IntegerOverflowCheck - currentValue) / baseMultValue)
                    {
                        currentValue = IntegerOverflowCheck;
                        break;
                    }
                    currentValue += (baseMultValue * idxBaseMultiplier);
                    if (currentValue >= IntegerOverflowCheck) // overflow
                    {
                        break;
                    }
                }

                // The place value saturates at the ceiling instead of overflowing when the seed
                // has more characters than the range allows.
                idxBaseMultiplier = idxBaseMultiplier > IntegerOverflowCheck / mapPatternLen
                    ? IntegerOverflowCheck
                    : idxBaseMultiplier * mapPatternLen;
            }
            return currentValue;
        }



        /// <summary>
        /// Stores decValue as the new seed, written with the pattern's digits and without prefix or
        /// suffix, and returns it. Zero or negative values clear the seed to empty, which reads
        /// back as 0. Fractions are dropped, so 27.9 under PATTERN_ALPHA_ONLY becomes 27 and is
        /// stored as "BB".
        /// </summary>
        public virtual string SetCurrentSeedValue(decimal decValue)
        {
            if (decValue <= (decimal) 0.0)
            {
                GeneratorTemplateInitialSeedValue = "";
                this._fieldInitialSeedValue = "";
            }
            else
            {
                decValue = decimal.Floor(decValue); // precaution

                var sequenceValue = TranslateToSequenceValue(null, decValue, null, MappingPattern.ToCharArray());
                GeneratorTemplateInitialSeedValue = sequenceValue;
            }

            return GeneratorTemplateInitialSeedValue;
        }


        /// <summary>
        /// Writes value in base weightMappings.Length by repeated division, prepending the digit
        /// for each remainder; zero or negative values give the first digit alone. With
        /// PATTERN_ALPHA_ONLY and value 26, remainder 0 gives "A" and the quotient 1 puts "B" in
        /// front, giving "BA", which GetCurrentValueFromSeed reads back as 26.
        /// </summary>
        public static string TranslateToSequenceValue(string prefix, decimal value, string suffix, char[] weightMappings)
        {
            int baseIdxMax = weightMappings.Length;
            if (value <= (decimal)0.0) return prefix + weightMappings[0] + suffix;

            StringBuilder sb = new StringBuilder(400);
            while (value > (decimal)0.0)
            {
                // The cast to int stays in range because the remainder is below baseIdxMax.
                int remainder = (int)(value % baseIdxMax);
                value = decimal.Floor(value / baseIdxMax);
                sb.Insert(0, weightMappings[remainder]);
            }

            string result = prefix + sb.ToString() + suffix;
            return result;
        }





        /// <summary>
        /// Builds count values after the seed's value, each larger than the last by the increment,
        /// optionally preceded by the seed's own value. With seed "C" (2) under PATTERN_ALPHA_ONLY,
        /// increment 1, count 3 and includeCurrentValue true, the list is 2, 3, 4, 5.
        /// </summary>
        public virtual List<decimal> GenerateSequentialNumericalValues(int count, bool shouldStoreBack, bool includeCurrentValue)
        {
            List<decimal> resultList = new List<decimal>();

            decimal firstValue = GetCurrentValueFromSeed();
            if (includeCurrentValue)
            {
                resultList.Add(firstValue);
            }

            // Negative increments are made positive, so the sequence only counts upward; Math.Abs
            // throws OverflowException for int.MinValue.
            int change = Math.Abs(GeneratorTemplateIncrementBy).MinMax(1, 0x5F5E100);
            decimal curValue = firstValue;
            for (int i = 0; i < count; i++)
            {
                curValue = curValue + change;
                resultList.Add(curValue);
            }

            // remember where we've got to
            if (shouldStoreBack && count >= 1)
            {
                // Saving the last generated value as the seed lets the next call continue after
                // it; in the example above the seed becomes "F". With count 0 the seed is left as
                // it was.
                GeneratorTemplateInitialSeedValue = TranslateToSequenceValue(null, resultList[resultList.Count - 1], null, MappingPattern.ToCharArray());
            }

            return resultList;
        }

        /// <summary>
        /// Always stores the last number back as the seed, then renders each number with the
        /// current prefix, pattern and suffix, so the returned strings carry prefix and suffix
        /// while the stored seed does not.
        /// </summary>
        public virtual List<string> GenerateSequentialStringValues(int count, bool includeCurrentValue)
        {
            List<decimal> numberSequence = GenerateSequentialNumericalValues(count, true, includeCurrentValue);

            List<string> resultList = new List<string>();
            int seqCount = numberSequence.Count;
            if (seqCount > 0)
            {
                char[] weightedMapping = MappingPattern.ToCharArray();
                string prefix = this.GeneratorTemplateStaticPrefix;
                string suffix = this.GeneratorTemplateStaticSuffix;
              
                for (int i = 0; i < seqCount; i++)
                {
                    string value = TranslateToSequenceValue(prefix, numberSequence[i], suffix, weightedMapping);
                    resultList.Add(value);
                }
            }


            return resultList;
        }

        
        /// <summary>
        /// Sanitize runs first, so serializing changes this instance's prefix, suffix, increment
        /// and seed. The property names match StoredState for the string constructor. When the
        /// output exceeds 1000 characters, it is rebuilt with Base36Map holding only the map's
        /// entry count and with false passed to ToJsonEx.
        /// </summary>
        public virtual string ToStringForBackendStorage()
        {
            this.Sanitize();

            var result = new
            {
                PrefixStr = GeneratorTemplateStaticPrefix,
                MappingPattern = this.MappingPattern,
                SuffixStr = GeneratorTemplateStaticSuffix,
                InitialSeed = GeneratorTemplateInitialSeedValue,
                IncrementBy = GeneratorTemplateIncrementBy,
                Base36Map = _mapCharToBaseValue
            }.ToJsonEx(true);

            if (result.Length > 1000)
            {
                result = new
                {
                    PrefixStr = GeneratorTemplateStaticPrefix,
                    MappingPattern = this.MappingPattern,
                    SuffixStr = GeneratorTemplateStaticSuffix,
                    InitialSeed = GeneratorTemplateInitialSeedValue,
                    IncrementBy = GeneratorTemplateIncrementBy,
                    Base36Map = _mapCharToBaseValue?.Count ?? 0
                }.ToJsonEx(false);
            }
            return result;
        }

        /// <summary>
        /// Goes through ToStringForBackendStorage, so ToString also sanitizes the instance.
        /// </summary>
        public override string ToString()
        {
            return ToStringForBackendStorage();
        }

    } // BaseNToDecimalConverter
}
