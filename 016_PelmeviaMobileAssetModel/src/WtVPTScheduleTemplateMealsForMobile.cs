/*
 * Holds meal settings as an IPelmeviaEntity with two parallel numbered meal sets and shared
 * rounding values. It also implements IDatabaseSingleKeyIdentity, with Id as a second name for
 * StId.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTScheduleTemplateMealsForMobile : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Because Id is virtual, a subclass could redirect it, and XmlIgnore keeps it out of XML
        /// so StId alone carries the key there.
        /// </summary>
        [XmlIgnore] public virtual int Id { get { return this.StId; } set { this.StId = value; } }
        
        public Int32   StId { get; set; }
        public Nullable<int>  StMeal1AccumulationAmount { get; set; }
        public Nullable<bool> StMeal1AutoDeduct { get; set; }
        public Nullable<bool> StMeal1DailyAccumulation { get; set; }
        public Nullable<bool> StMeal1Enabled { get; set; }
        public Nullable<int>  StMeal1Period { get; set; }
        public string  StMeal1Type { get; set; }
        public Nullable<int>  StMeal2AccumulationAmount { get; set; }
        public Nullable<bool> StMeal2AutoDeduct { get; set; }
        public Nullable<bool> StMeal2DailyAccumulation { get; set; }
        public Nullable<bool> StMeal2Enabled { get; set; }
        public Nullable<int>  StMeal2Period { get; set; }
        public string  StMeal2Type { get; set; }
        public Nullable<int>  StMealsRndAfter { get; set; }
        public Nullable<int>  StMealsRndTo { get; set; }
    }
}
