using System;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Computes the n-th value of a generated-number sequence (serial numbers, plate numbers). The
    /// sequence starts at the seed (the start value, or the last value printed when that option is
    /// on) and moves by Step once every Every values, up or down as the fluctuation says. With
    /// rollover on, a value past the rollover number starts over at the reset number (reset on) or
    /// at the start value, and counts on from there.
    /// </summary>
    public class CalculateGeneratedNumberHelper
    {
        private double _rolloverAfterNumber;
        private double _resetAfterRolloverNumber;
        private double _step;
        private double _every;
        private double _startAtSeed;
        private double _lastValueAsNextPrintNumber;
        private bool _isRollOver;
        private bool _isReset;
        private bool _isLastValueAsNextPrint;
        private DynamicSerialNumberfluctuation _fluctuation;

        public void Initialize(double rolloverAfterNumber, double resetAfterRolloverNumber, double step, double every,
            double startAtSeed, double lastValueAsNextPrintNumber, bool isRollOver, bool isReset, bool isLastValueAsNextPrint,
            DynamicSerialNumberfluctuation fluctuation)
        {
            _rolloverAfterNumber = rolloverAfterNumber;
            _resetAfterRolloverNumber = resetAfterRolloverNumber;
            _step = step;
            _every = every;
            _startAtSeed = startAtSeed;
            _lastValueAsNextPrintNumber = lastValueAsNextPrintNumber;
            _isRollOver = isRollOver;
            _isReset = isReset;
            _isLastValueAsNextPrint = isLastValueAsNextPrint;
            _fluctuation = fluctuation;
        }

        /// <summary>
        /// The value at position <paramref name="position"/> (1 is the seed itself). isDone is set
        /// false, and the seed is returned, when no value can be given: a position below 1, a step
        /// not above 0, or a rollover whose restart value lies past the rollover number.
        /// </summary>
        public double CalculateNumberResult(long position, bool applyRollover, ref bool isDone)
        {
            double seed = _isLastValueAsNextPrint ? _lastValueAsNextPrintNumber : _startAtSeed;
            double every = _every >= 1 ? Math.Floor(_every) : 1;
            double sign = _fluctuation == DynamicSerialNumberfluctuation.Decrementing ? -1 : 1;

            if (position < 1 || !(_step > 0))
            {
                isDone = false;
                return seed;
            }

            double moves = Math.Floor((position - 1) / every);
            double value = seed + sign * _step * moves;

            if (applyRollover && _isRollOver && sign * (value - _rolloverAfterNumber) > 0)
            {
                double restart = _isReset ? _resetAfterRolloverNumber : _startAtSeed;
                double perCycle = Math.Floor(sign * (_rolloverAfterNumber - restart) / _step) + 1;
                if (perCycle < 1)
                {
                    isDone = false;
                    return seed;
                }
                double firstPass = sign * (_rolloverAfterNumber - seed) >= 0
                    ? Math.Floor(sign * (_rolloverAfterNumber - seed) / _step) + 1
                    : 0;
                value = restart + sign * _step * ((moves - firstPass) % perCycle);
            }

            isDone = true;
            return value;
        }
    }
}
