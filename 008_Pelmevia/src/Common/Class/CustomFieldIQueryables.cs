using System;
using System.Linq;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Where LinqPredicateBuilder finds custom fields: their definitions (to turn display labels
    /// into ids), their values (to filter the rows whose AssociationPrimaryKeyIdPropertyName is
    /// among the matching values' associations), and the labels resolved so far.
    /// </summary>
    public class CustomFieldIQueryables
    {
        public string AssociationPrimaryKeyIdPropertyName { get; set; }
        public IQueryable<CustomFieldEntityDefinition> CustomFieldDisplayLabelResolver { get; set; }
        public IQueryable<CustomFieldUserValue> CustomFieldFilterSelectorProvider { get; set; }
        public InvariantCultureIgnoreCaseDictionary<int> DefinionDictionary { get; } = new InvariantCultureIgnoreCaseDictionary<int>();
    }

    /// <summary>
    /// A custom field's definition: its id and the label users see.
    /// </summary>
    public class CustomFieldEntityDefinition
    {
        public int CustomFieldPrimaryKeyId { get; set; }
        public string CustomFieldDisplayLabel { get; set; }
    }

    /// <summary>
    /// One value of a custom field for one record (the association): a date, a number or text.
    /// </summary>
    public class CustomFieldUserValue
    {
        public int CustomFieldPrimaryKeyId { get; set; }
        public int CustomFieldAssociationId { get; set; }
        public DateTime? DateValue { get; set; }
        public decimal? DecimalValue { get; set; }
        public string FallbackTextValue { get; set; }
        public bool IsRecordActive { get; set; }
    }
}
