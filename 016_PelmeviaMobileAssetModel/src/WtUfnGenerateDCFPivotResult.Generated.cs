/*
 * Carries two strings, DynamicSql and ColumnList, with no logic.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtUfnGenerateDCFPivotResult
    {
        public string DynamicSql { get; set; }
        public string ColumnList { get; set; }
    }
}
