/*
 * Holds in and out punch rules as an IPelmeviaEntity, and also serves IDatabaseSingleKeyIdentity
 * through an Id alias for StId. The In and Out fields mirror each other and are all nullable, so
 * an absent rule is null, not false or 0.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTScheduleTemplateInOutRulesForMobile : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Setting Id changes StId and the reverse, because both read and write the same value.
        /// </summary>
        [XmlIgnore] public virtual int Id { get { return this.StId; } set { this.StId = value; } }
        
        public Int32   StId { get; set; }
        public Nullable<bool> StInBuffer { get; set; }
        public Nullable<int>  StInBufferMinutes { get; set; }
        public Nullable<bool> StInEarlyPaid { get; set; }
        public Nullable<int>  StInGrace { get; set; }
        public Nullable<int>  StInRndAfter { get; set; }
        public Nullable<int>  StInRndTo { get; set; }
        public Nullable<bool> StOutBuffer { get; set; }
        public Nullable<int>  StOutBufferMinutes { get; set; }
        public Nullable<int>  StOutGrace { get; set; }
        public Nullable<bool> StOutLatePaid { get; set; }
        public Nullable<int>  StOutRndAfter { get; set; }
        public Nullable<int>  StOutRndTo { get; set; }
    }
}
