/*
 * Declares descriptive attributes that carry the By, For, Date, Tags and Notes strings from
 * PelmeviaBasicAttribute plus one extra value each, and the CodeSmell and CoverageFlag enums those
 * values use. They only store data, so reading them takes reflection.
 */
using System;

namespace Pelmevia.Common.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ReviewCommentsAttribute : PelmeviaBasicAttribute
    {
        public Type See { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class TestCoverageAttribute : PelmeviaBasicAttribute
    {
        public CoverageFlag Coverage { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class UnprovenNeedTestingAttribute : TestCoverageAttribute
    {
        /// <summary>
        /// The constructor is private, so [UnprovenNeedTesting] cannot be applied outside this
        /// class; when built, Coverage starts as Untested.
        /// </summary>
        private UnprovenNeedTestingAttribute()
        {
            this.Coverage = CoverageFlag.Untested;
        }
    }

    /// <summary>
    /// Inherited = true means an instance placed on a base class is also reported for derived
    /// classes when reflection asks for inherited attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public class PelmeviaBasicAttribute : Attribute
    {
        public string By { get; set; }
        public string For { get; set; }
        public string Date { get; set; }
        public string Tags { get; set; }
        public string Notes { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class CodeSmellAttribute : PelmeviaBasicAttribute
    {
        public CodeSmell Smell { get; set; }
    }

    [Flags]
    public enum CodeSmell
    {
        MostlyHarmless = 0,
        TooComplex = 1 << 2,
        NameTooLong = 1 << 3,
        NameTooShort = 1 << 4,
        GodObject = 1 << 5,
        TightCoupling = 1 << 6,
        LazyFreeloader = 1 << 8,
        VoodooHack = 1 << 10,
        HippopotamusBallet = 1 << 14,
        /// <summary>
        /// (1 &lt;&lt; 15) + (1 &lt;&lt; 14) is 49152, which contains the 16384 bit of
        /// HippopotamusBallet.
        /// </summary>
        StinkyTofu = (1 << 15) + (1 << 14),
        PromiscuousCopyPaste = 1 << 18,
        DeathToAWS = 1 << 20,
        PregnantSpermWhaleOn3LeggedDog = (1 << 20) + (1 << 21),
        /// <summary>
        /// Two members share 5242880, so converting that value back to a name cannot tell which was
        /// meant.
        /// </summary>
        SqlExecutionDeathTrap = 5242880,
        ReUseCpuAsEggOmeletteMaker = 5242880,
    }

    [Flags]
    public enum CoverageFlag
    {
        /// <summary>
        /// Each member is a distinct single bit and none is 0, so default(CoverageFlag) matches no
        /// named member.
        /// </summary>
        Untested = 1 << 4,
        MadScientist = 1 << 6,
        Experimental = 1 << 8,
        SomeTesting = 1 << 12,
        Imperical = 1 << 18,
        ExtensivelyTested = 1 << 24,
        TriedAndTrue = 1 << 28,
    }
}
