/*
 * Holds one concurrency row: a discriminant string, a target id, an assertion flag, the time of
 * assertion and a row version.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVarDbtsConcurrency : IPelmeviaEntity
    {
        #region Simple Properties on View for WtViewEntity VARDBTSCONCURRENCY 
        public System.String VarDbtsDiscriminant { get; set; }  //VarDbtsDiscriminant
        public System.Int32 VarDbtsTargetId { get; set; }  //VarDbtsTargetId
        public System.Boolean? VarDbtsIsInAssertion { get; set; }  //VarDbtsIsInAssertion
        public System.DateTime? VarDbtsAssertedOn
        {
            get => _fldVarDbtsAssertedOn;
            // Null stays null; otherwise an Unspecified value is stamped as UTC and a Local one is
            // converted, so the stored time is always UTC when present.
            set => _fldVarDbtsAssertedOn = value.HasValue
                ? new System.DateTime?(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                : value;
        }  //VarDbtsAssertedOn
        public System.Byte[] VarDbtsRowVersion { get; set; }  //ROWVERSION
        #endregion Simple Properties on View
        private System.DateTime? _fldVarDbtsAssertedOn;

    }
}
