using System;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Defaults: start at 100, step 1, every 1, with rollover, reset and last-value printing all
    /// off.
    /// </summary>
    [Serializable]
    public class NumberCalculatorModel
    {
        /// <summary>
        /// Guid key for catalog
        /// </summary>
        public Guid Id { get; set; }
        public DynamicSerialNumberfluctuation Fluctuation { get; set; }
        /// <summary>
        /// Start at,the Starting serial number for this catalog
        /// </summary>
        public double StartAtSeed { get; set; }
        /// <summary>
        /// Next Seed, Is the number that will be applied to the next asset generated
        /// </summary>
        public double NextSeed { get; set; }

        /// <summary>
        /// Step 
        /// </summary>
        public double Step { get; set; }
        /// <summary>
        /// Every, the second step value. For example: if set to two, the seed will increment twice as slow as the step value.
        /// </summary>
        public double Every { get; set; }
        /// <summary>
        /// Reset After, the seed will roll back (or forward) to the Start at value when this number is hit.
        /// </summary>
        public double RolloverAfterNumber { get; set; }
        /// <summary>
        /// Rollover after , the seed will roll the serial numbers of all subsequent assets to the next segment. For example:
        /// 0-xx , 1-xx , 2-xx, 3-xx and so on...
        /// </summary>
        public double ResetAfterRolloverNumber { get; set; }

        public bool IsRollOver { get; set; }

        public bool IsReset { get; set; }
        /// <summary>
        /// Use last Number generated as the start for the next generate
        /// </summary>
        public bool IsLastValueAsNextPrint { get; set; }
        /// <summary>
        /// using Saved Seed
        /// </summary>
        public bool IsSavedSeed { get; set; }
        /// <summary>
        /// IsLastValueAsNextPrint = true, last value generate number(Seed);
        /// if false, is the LastValueAsNextPrintNumber;
        /// </summary>
        public double LastValueAsNextPrintNumber { get; set; }
        /// <summary>
        /// default number
        /// true: the settings are never edited
        /// </summary>
        public bool IsDefultNumber { get; set; }
        public NumberCalculatorModel()
        {
            // Each new instance gets a fresh Guid. Deserialization then overwrites it through the
            // setter.
            Id = Guid.NewGuid();
            IsLastValueAsNextPrint = false;
            Fluctuation = DynamicSerialNumberfluctuation.AscendingAfterNthPrint;
            StartAtSeed = 100;
            NextSeed = 0;
            Step = 1;
            Every = 1;
            RolloverAfterNumber = 0;
            ResetAfterRolloverNumber = 0;

            IsRollOver = false;
            IsReset = false;
            IsSavedSeed = false;
            LastValueAsNextPrintNumber = 0;
        }
        /// <summary>
        /// get next generation number content
        /// </summary>
        public string GetContentGenerated(long dVal)
        {
            CalculateGeneratedNumberHelper converts = new CalculateGeneratedNumberHelper();
            // The arguments are positional, so their order must match the helper's parameters.
            // RolloverAfterNumber comes before ResetAfterRolloverNumber.
            converts.Initialize(RolloverAfterNumber, ResetAfterRolloverNumber, Step, Every, StartAtSeed, LastValueAsNextPrintNumber, IsRollOver, IsReset, IsLastValueAsNextPrint, Fluctuation);
            var success = true;
            //+1 for generating the next incremented value
            var result = (long)converts.CalculateNumberResult(dVal + 1, true, ref success);
            // NextSeed is updated even when success is false.
            NextSeed = result;

            // An empty string signals failure, so callers must check for it rather than parse it.
            return success ? result.ToString() : string.Empty;
        }
    }
}
