/*
 * Holds a position as a location id or a container id, where zero or less means unset, with checks
 * for whether neither or exactly one of them is set.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.Common.Class
{
    [ Serializable ]
    public class SpacialTransLocationCoordinate
    {
        public virtual int LocationId { get; set; }
        public virtual int ContainerId { get; set; }

        public virtual bool IsBothFromLocationIdAndContainerIdZero() { return LocationId <= 0 && ContainerId <= 0; }
        /// <summary>
        /// True only when exactly one of the two ids is positive; both set or both unset gives
        /// false.
        /// </summary>
        public virtual bool IsSpaciallyConstent()
        {
            var locationid = this.LocationId;
            var altcontainerId = this.ContainerId;

            if ( locationid > 0 && altcontainerId <= 0 ) return true;
            if ( locationid <= 0 && altcontainerId > 0 ) return true;
            return false;
        }

        /// <summary>
        /// Null, zero and negative inputs are stored as 0, e.g. Set(5, -2) leaves LocationId 5 and
        /// ContainerId 0; returns the same instance so calls can be chained.
        /// </summary>
        public virtual SpacialTransLocationCoordinate Set( int? locationId, int? alternateTrackedContainerId )
        {
            LocationId = ( locationId.GetValueOrDefault() > 0 ? locationId.Value : 0 );
            ContainerId = ( alternateTrackedContainerId.GetValueOrDefault() > 0 ? alternateTrackedContainerId.Value : 0 );
            return this;
        }
    }

    /// <summary>
    /// Adds three integer properties to the coordinate without changing its checks.
    /// </summary>
    public class SpacialTransLocationCoordinateListIndexer : SpacialTransLocationCoordinate
    {
        public virtual int ListIndex0 { get; set; }
        public virtual int OrginationSpacialMoveFromLocationId { get; set; }
        public virtual int OriginationSpacialMoveFromContainerId { get; set; }
    }
}
