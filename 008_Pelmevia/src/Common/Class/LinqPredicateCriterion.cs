namespace Pelmevia.Common.Class
{
    /// <summary>
    /// One filter or sort of a grid request: the property, the relational operator (for a sort:
    /// its direction, "ASC" or "DESC") and the value to compare with.
    /// </summary>
    public class LinqPredicateCriterion
    {
        public string PropertyName { get; set; }
        public string RelationalOperator { get; set; }
        public object Value { get; set; }
    }
}
