using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    [Serializable]
    public class TimecardOverrideOvertime
    {
        /// <summary>
        /// Timecard ID.
        /// </summary>
        public int TimecardId { get; set; }
        
        /// <summary>
        /// New Overtime #1, in minutes.
        /// </summary>
        public short Overtime1Override { get; set; }
        
        /// <summary>
        /// Demarcation of OT Hours as All
        /// </summary>
        private short _AllOverrideValue = 9975;

        /// <summary>
        /// True when Overtime1Override holds the all-overtime marker rather than a minute count.
        /// Setting false keeps the current value, so it does not clear the marker.
        /// </summary>
        public bool AllOvertime1 { 
            get {
                return Overtime1Override == _AllOverrideValue; 
            }
            set {
                Overtime1Override = value ? _AllOverrideValue : Overtime1Override;
            }
        }

        /// <summary>
        /// New overtime #2, in minutes.
        /// </summary>
        public short Overtime2Override { get; set; }

        /// <summary>
        /// Same marker rule as AllOvertime1, applied to Overtime2Override.
        /// </summary>
        public bool AllOvertime2
        {
            get
            {
                return Overtime2Override == _AllOverrideValue;
            }
            set
            {
                Overtime2Override = value ? _AllOverrideValue : Overtime2Override;
            }
        }
    }
}    
