/*
 * Holds break settings as an IPelmeviaEntity and also serves IDatabaseSingleKeyIdentity by
 * aliasing that interface's Id onto StId. The fields form two parallel numbered sets plus shared
 * rounding values, and only StId is non-nullable.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTScheduleTemplateBreaksForMobile : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Id has no storage of its own: reads and writes go straight to StId, and XmlIgnore keeps
        /// XmlSerializer from writing the key a second time.
        /// </summary>
        [XmlIgnore] public virtual int Id { get { return this.StId; } set { this.StId = value; } }
        
        public Nullable<int>  StBreak1AccumulationAmount { get; set; }
        public Nullable<bool> StBreak1AutoDeduct { get; set; }
        public Nullable<bool> StBreak1DailyAccumulation { get; set; }
        public Nullable<bool> StBreak1Enabled { get; set; }
        public Nullable<int>  StBreak1Period { get; set; }
        public string  StBreak1Type { get; set; }
        public Nullable<int>  StBreak2AccumulationAmount { get; set; }
        public Nullable<bool> StBreak2AutoDeduct { get; set; }
        public Nullable<bool> StBreak2DailyAccumulation { get; set; }
        public Nullable<bool> StBreak2Enabled { get; set; }
        public Nullable<int>  StBreak2Period { get; set; }
        public string  StBreak2Type { get; set; }
        public Nullable<int>  StBreaksRndAfter { get; set; }
        public Nullable<int>  StBreaksRndTo { get; set; }
        public Int32   StId { get; set; }
    }
}
