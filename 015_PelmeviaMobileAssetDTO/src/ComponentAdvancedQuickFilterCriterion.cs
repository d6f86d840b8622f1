using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.MobileAsset.DTO
{
    public class AdvancedQuickFilterOperator
    {
        public string OperatorId { get; set; }
        public string OperatorName { get; set; }
    }

    /// <summary>
    /// One column-search option in the quick filter, with its relative query cost and the
    /// relational operators allowed for it.
    /// </summary>
    public class AdvancedQuickFilterCriterion
    {
        public string FilterViewName { get; set; }
        public List<string> FilterColumns { get; set; }  // This is the Column Names, in the view definition, where FilterValueText can be found.
        public string FilterValueText { get; set; }
        public string FilterDisplayText { get; set; }
        public int ExecutionCost { get; set; }



        /// <summary>
        /// Index 0 is never read, because costs are clamped to 1..3 before indexing. That gives 1 =
        /// green, 2 = yellow, 3 = red.
        /// </summary>
        private static string[] _executionColors = new string[] {"red", "green", "yellow", "red" };

        public string DefaultExecutionDisplayColor
        {
            get
            {
                int localCost = ExecutionCost;
                // Any cost outside 1..3, including 0 and negative values, is treated as the worst
                // case of 3 (red).
                if ((localCost < 1) || (localCost > 3)) localCost = 3;

                return _executionColors[localCost];
            }

        }

        public int DataTypeId { get; set; }

        /// <summary>
        /// Just helps the aspxautocompleteObj determine what help label to place in the input text box
        /// when it's in the "Filter by: blank" state. Also used to look up the appropriate control that
        /// will output the resulting script. For instance, if the textbox is Asset Tag type then this
        /// value is probably "Text" and the Text control should be loaded for output. WL-4377.
        /// </summary>
        public string DataTypeDescriptionLabel { get; set; }

        // Determines which, of all allowed relational operators for the FilterDataTypeDescription,
        // is chosen to resolve the query.
        public IList<AdvancedQuickFilterOperator> AllowedRelationalOperators { get; set; }

        /// <summary>
        /// Returns null when the operator is not among the allowed ones, compared ignoring case. It
        /// throws if AllowedRelationalOperators is null. Only DataTypeId 1 adjusts the cost by
        /// operator; every other type uses the default colour.
        /// </summary>
        public string GetSuggestedExecutionCostColor(string relationalOperator)
        {
            var theSelectedOperator = AllowedRelationalOperators.FirstOrDefault(x => string.Compare(x.OperatorId, relationalOperator, StringComparison.InvariantCultureIgnoreCase) == 0);
            if (theSelectedOperator == null)
            {
                return null;
            }

            if (DataTypeId == 1)
            {
                int localCost = ExecutionCost;
                // The checks run in order, so an operator containing both "contain" and "end"
                // takes the first branch. Both of the large values are clamped to 3 (red) below.
                if (relationalOperator.IndexOf("contain", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    // whenever there is a "like" go ahead and assume this is bad
                    localCost = 666;
                }
                else if (relationalOperator.IndexOf("end", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    // whenever there is a "endswith" go ahead and assume this is really bad
                    localCost = 999;
                }
                else if (relationalOperator.IndexOf("start", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    // becomes one unit worse when it's a static string with some (hypothetical) number between 1 & 65. This is a
                    // horrible guess to be honest. Who can guess how big the composite tables are?
                    localCost++;
                }

                // Example: a cost of 2 with a "starts" operator becomes 3 (red), while a cost of 1
                // becomes 2 (yellow).
                if ((localCost < 1) || (localCost > 3)) localCost = 3;

                return _executionColors[localCost];

            }
            else
            {
                return DefaultExecutionDisplayColor;
            }
        }

        public override string ToString()
        {
            // Throws if AllowedRelationalOperators is null.
            var availrelaopstring = AllowedRelationalOperators.Select(x => x.OperatorName).ToList();

            StringBuilder theBuffer = new StringBuilder();
            theBuffer.Append(FilterViewName)
                        .Append(".[")
                        .AppendFormatEx("{0}", ",{0}", FilterColumns)
                        .Append("]\t")
                        .Append("(")
                        .AppendFormatEx("{0}", "|{0}", availrelaopstring)
                        .Append(")\t")
                        .Append(DataTypeId)
                        .Append(":")
                        .Append(DataTypeDescriptionLabel)
                        .Append("\t")
                        .Append(DefaultExecutionDisplayColor)
                        .Append( string.Format("({0})", ExecutionCost ) );

            return theBuffer.ToString( );
        }

    }
}
