/*
 * Represents one punch on a timecard with its type, names, coordinates, geofence centre and
 * radius, and the lists of its adjustments and edits.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class TimecardPunch
    {
        public int TimecardPunchId { get; set; }

        public int TimecardId { get; set; }

        public DateTimeOffset PunchTime { get; set; }

        public PunchType PunchTypeId { get; set; }

        public string PunchName { get; set; }

        public string MealBreakName { get; set; }

        /// <summary>
        /// Uses only the punch coordinates and AddressId, not Radius or the geofence centre. Both
        /// coordinates present with AddressId 0 gives true, and a null AddressId gives false.
        /// </summary>
        public bool IsOutsideGeofence { get
            {
                return PunchLatitude.HasValue
                    && PunchLongitude.HasValue
                    && AddressId == 0;
            }
        }

        public List<PunchAdjustment> Adjustments { get; set; }

        public List<PunchEdit> Edits { get; set; }

        public decimal? PunchLatitude { get; set; }

        public decimal? PunchLongitude { get; set; }

        public decimal? Radius { get; set; }

        public decimal? GeofenceLatitude { get; set; }

        public decimal? GeofenceLongitude { get; set; }
        public int? AddressId { get; set; }

        /// <summary>
        /// Both lists start empty instead of null, so callers can add to them or loop over them
        /// right away.
        /// </summary>
        public TimecardPunch()
        {
            Adjustments = new List<PunchAdjustment>();
            Edits = new List<PunchEdit>();
        }
    }
}
