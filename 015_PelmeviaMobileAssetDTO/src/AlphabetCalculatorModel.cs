/*
 * Configures an alphabetic serial counter and turns a sequence index into its letter string.
 * Choosing CharacterSet fixes the case mode and the default start, rollover and reset letters, and
 * the three seed setters then fold case to match that mode. GetContentGenerated points
 * NumberSystemM at the mode's alphabet, converts the seeds to numbers, lets
 * CalculateGeneratedNumberHelper compute the value for the index, then converts the result back to
 * letters and stores it in NextSeed. CharacterSet must be assigned before the seeds, since the
 * seed setters read both CharacterSet and CharSetEnum.
 */
using System;

using Pelmevia.Common.Class.Classes;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class AlphabetCalculatorModel
    {
        /// <summary>
        /// The constructor assigns a new Guid, so each instance starts with a distinct identifier.
        /// </summary>
        public Guid Id { get; set; }

        private string _startAtSeed;

        private double _step;
        private double _every;
        private string _characterSet;
        private string _rolloverAfterNumber;
        private string _resetAfterRolloverNumber;
        /// <summary>
        /// Public and settable, so it can be null after assignment or deserialization; every member
        /// that uses it recreates it when null.
        /// </summary>
        public NumberSystem NumberSystemM;
        /// <summary>
        /// Written only by GetContentGenerated, and only when the helper reports success; it then
        /// holds the letter string just produced.
        /// </summary>
        public string NextSeed { get; set; }

        /// <summary>
        /// Not read by GetContentGenerated, which passes Increment to the helper whatever this
        /// holds.
        /// </summary>
        public DynamicSerialNumberfluctuation Fluctuation { get; set; }
        public bool IsRollOverAfter { get; set; }
        public bool IsResetAfterRollOver { get; set; }
        public bool IsLastValueAsNextPrint { get; set; }
        public double LastValueAsNextPrintNumber { get; set; }
        public string CharacterSet
        {
            get
            {
                return _characterSet;
            }
            set
            {
                // The backing field is written before the seeds below, so their setters see a
                // non-empty CharacterSet and the new CharSetEnum and fold case accordingly.
                _characterSet = value;
                // Only these four display strings change CharSetEnum and the seed letters; any
                // other string, null included, is stored without touching them.
                switch (value)
                {
                    case "Upper case":
                        CharSetEnum = AlphaCharacterSetMode.UpperCase;
                        StartAtSeed = "A";
                        RolloverAfterNumber = "Z";
                        ResetAfterRolloverNumber = "A";
                        break;
                    case "Lower case":
                        CharSetEnum = AlphaCharacterSetMode.LowerCase;
                        StartAtSeed = "a";
                        RolloverAfterNumber = "z";
                        ResetAfterRolloverNumber = "a";
                        break;
                    // The mixed modes preset upper-case letters but fall into the default branch
                    // of the seed setters, so later seeds keep whatever case they are given.
                    case "Upper then Lower case":
                        CharSetEnum = AlphaCharacterSetMode.UpperThenLowerCase;
                        StartAtSeed = "A";
                        RolloverAfterNumber = "Z";
                        ResetAfterRolloverNumber = "A";
                        break;
                    case "Lower then Upper case":
                        CharSetEnum = AlphaCharacterSetMode.LowerThenUpperCase;
                        StartAtSeed = "a";
                        RolloverAfterNumber = "z";
                        ResetAfterRolloverNumber = "a";
                        break;
                }
            }
        }

        public AlphaCharacterSetMode CharSetEnum { get; set; }
        public string StartAtSeed
        {
            get
            {
                return _startAtSeed;
            }
            set
            {
                // Before any CharacterSet is set the value is stored as given; afterwards only
                // UpperCase and LowerCase fold it, e.g. "b" becomes "B" under UpperCase. For those
                // two modes the value must be non-null, since ToUpper or ToLower is called on it.
                if (!string.IsNullOrEmpty(CharacterSet))
                {
                    switch (CharSetEnum)
                    {
                        case AlphaCharacterSetMode.UpperCase:
                            _startAtSeed = value.ToUpper();
                            break;
                        case AlphaCharacterSetMode.LowerCase:
                            _startAtSeed = value.ToLower();
                            break;
                        default:
                            _startAtSeed = value;
                            break;
                    }
                }
                else
                    _startAtSeed = value;
            }
        }

        public double Step
        {
            get
            {
                return _step;
            }
            set
            {
                _step = value;
            }
        }

        public double Every
        {
            get
            {
                return _every;
            }
            set
            {
                _every = value;
            }
        }

        public string RolloverAfterNumber
        {
            get
            {
                return _rolloverAfterNumber;
            }
            set
            {
                // Same rule as StartAtSeed: case is folded only for UpperCase and LowerCase, and
                // only once CharacterSet is non-empty.
                if (!string.IsNullOrEmpty(CharacterSet))
                {
                    switch (CharSetEnum)
                    {
                        case AlphaCharacterSetMode.UpperCase:
                            _rolloverAfterNumber = value.ToUpper();
                            break;
                        case AlphaCharacterSetMode.LowerCase:
                            _rolloverAfterNumber = value.ToLower();
                            break;
                        default:
                            _rolloverAfterNumber = value;
                            break;
                    }
                }
                else
                    _rolloverAfterNumber = value;
            }
        }

        public string ResetAfterRolloverNumber
        {
            get
            {
                return _resetAfterRolloverNumber;
            }
            set
            {
                // Same case-folding rule as StartAtSeed and RolloverAfterNumber.
                if (!string.IsNullOrEmpty(CharacterSet))
                {
                    switch (CharSetEnum)
                    {
                        case AlphaCharacterSetMode.UpperCase:
                            _resetAfterRolloverNumber = value.ToUpper();
                            break;
                        case AlphaCharacterSetMode.LowerCase:
                            _resetAfterRolloverNumber = value.ToLower();
                            break;
                        default:
                            _resetAfterRolloverNumber = value;
                            break;
                    }
                }
                else
                    _resetAfterRolloverNumber = value;
            }
        }

        /// <summary>
        /// Converts StartAtSeed with NumberSystemM as it currently stands; GetContentGenerated
        /// assigns the alphabet before it reads this.
        /// </summary>
        public double DblStartAtSeed
        {
            get
            {
                if (NumberSystemM == null)
                    NumberSystemM = new NumberSystem();
                return NumberSystemM.GetDecimalValueGivenNumberSystemStr(StartAtSeed);
            }
        }

        /// <summary>
        /// Numeric form of ResetAfterRolloverNumber, built the same way as DblStartAtSeed.
        /// </summary>
        public double DblResetAfterRolloverNumber
        {
            get
            {
                if (NumberSystemM == null)
                    NumberSystemM = new NumberSystem();
                return NumberSystemM.GetDecimalValueGivenNumberSystemStr(ResetAfterRolloverNumber);
            }
        }

        /// <summary>
        /// Numeric form of RolloverAfterNumber, built the same way as DblStartAtSeed.
        /// </summary>
        public double DblRolloverAfterNumber
        {
            get
            {
                if (NumberSystemM == null)
                    NumberSystemM = new NumberSystem();
                return NumberSystemM.GetDecimalValueGivenNumberSystemStr(RolloverAfterNumber);
            }
        }

        /// <summary>
        /// Defaults describe a plain counter starting at A and advancing by 1 every 1 index, with
        /// rollover and reset off although their letters are preset to Z and A. CharacterSet is
        /// assigned before the seeds because the seed setters consult it.
        /// </summary>
        public AlphabetCalculatorModel()
        {
            NumberSystemM = new NumberSystem();
            Id = Guid.NewGuid();
            NextSeed = string.Empty;
            IsLastValueAsNextPrint = false;
            CharacterSet = AlphaCharacterSetMode.UpperCase.ToString();
            StartAtSeed = "A";
            Step = 1.0;
            Every = 1.0;
            IsRollOverAfter = false;
            RolloverAfterNumber = "Z";
            IsResetAfterRollOver = false;
            ResetAfterRolloverNumber = "A";
        }

        /// <summary>
        /// The helper receives dVal + 1, so an index of 0 is passed as 1. Returns an empty string
        /// and leaves NextSeed unchanged when the helper clears bDone.
        /// </summary>
        public string GetContentGenerated(long dVal)
        {
            var calculateGeneratedNumberHelperM = new CalculateGeneratedNumberHelper();
            if (NumberSystemM == null)
                NumberSystemM = new NumberSystem();
            // Choosing the alphabet here means the Dbl* conversions in the Initialize call below
            // run after it is set. A CharSetEnum outside these four leaves NumberSystemM's
            // previous character set in place.
            switch (CharSetEnum)
            {
                case AlphaCharacterSetMode.UpperCase:
                    NumberSystemM.CharacterSet = NumberSystemM.CharSetAlphaUpperCase;
                    break;
                case AlphaCharacterSetMode.LowerCase:
                    NumberSystemM.CharacterSet = NumberSystemM.CharSetAlphaLowerCase;
                    break;
                case AlphaCharacterSetMode.UpperThenLowerCase:
                    NumberSystemM.CharacterSet = NumberSystemM.CharSetAlphaUpperThenLowerCase;
                    break;
                case AlphaCharacterSetMode.LowerThenUpperCase:
                    NumberSystemM.CharacterSet = NumberSystemM.CharSetAlphaLowerThenUpperCase;
                    break;
            }

            // Arguments are rollover, reset, step, every, start and last-value numbers, then the
            // three switches, then Increment as the fluctuation.
            calculateGeneratedNumberHelperM.Initialize(DblRolloverAfterNumber, DblResetAfterRolloverNumber, Step, Every, DblStartAtSeed, LastValueAsNextPrintNumber, IsRollOverAfter, IsResetAfterRollOver, IsLastValueAsNextPrint, DynamicSerialNumberfluctuation.Increment);

            // Starts true; the helper can clear it through the ref parameter, and a cleared value
            // makes this method return an empty string.
            bool bDone = true;
            double dOut = calculateGeneratedNumberHelperM.CalculateNumberResult(dVal + 1, true, ref bDone);
            if (bDone)
            {
                // Records the produced letters so the caller can read the latest generated value
                // from NextSeed.
                NextSeed = NumberSystemM.GetNumberSystemStrGivenDecimalValue(dOut);
                
                return NumberSystemM.GetNumberSystemStrGivenDecimalValue(dOut);
            }
            else
                return string.Empty;
        }
    }
}
