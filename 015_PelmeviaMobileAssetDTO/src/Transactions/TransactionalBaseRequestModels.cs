/*
 * Holds the identity of an asset transaction item. The base class keys on asset id alone; the
 * derived class adds location, site, container and track-by values held in a
 * TrackbyValueSequenceIdentityModel that also stores the generated track-by id. Id setters turn
 * negatives into zero, track-by setters return the instance so calls can be chained, and a result
 * code field records the outcome of processing. Equality covers asset, location, site and track-by
 * values, the last compared case-insensitively, but not container or track-by id.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Model;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.MobileAsset.DTO.Linq;


namespace Pelmevia.MobileAsset.DTO.Transactions
{
    [Serializable]
    public class BasicTransItemKeyModel : IEquatable<BasicTransItemKeyModel>
    {
        private int _assetId = default(int);
        public virtual int AssetId
        {
            get { return (_assetId); }
            // Negative ids are stored as 0, so AssetId is never negative.
            set { _assetId = (value >= default(int))? value : default(int); }
        }

        /// <summary>
        /// Only AssetId is compared; a null argument gives false.
        /// </summary>
        public virtual bool Equals( BasicTransItemKeyModel other )
        {
            return( ( other != null && other.AssetId == this.AssetId ) );
        }
    }

    [Serializable]
    public class BasicTransItemAndLocationKeyModel : BasicTransItemKeyModel, ITransactionRecordSource, IEquatable<BasicTransItemAndLocationKeyModel>
    {
        public const string TransactionRecordSourceDefault = "(WEB/MVC)";

        private int _locationId = default(int);
        public virtual int LocationId
        {
            get { return ( _locationId ); }
            set { _locationId = ( value >= default(int) )? value : default(int); }
        }

        private int _siteId = default(int);
        public int SiteId
        {
            get { return ( _siteId ); }
            set { _siteId = ( value >= default(int) )? value : default(int); }
        }

        private int _containerId = default(int);

        /// <summary>
        /// Returns the inner track-by object through which TrackByParameters and TrackbyId are read
        /// and written.
        /// </summary>
        public virtual TrackbyValueSequenceIdentityModel GetTrackbyValueSequenceIdentityModel()
        {
            return ( this._trackbyValues );
        }

        public virtual bool IsBothFromLocationIdAndContainerIdZero()
        {
            // Since the setters turn negatives into 0, this is true exactly when both the location
            // and container ids are 0.
            return ( _containerId <= 0 && !( _locationId > 0 ) );
        }

        private TrackbyValueSequenceIdentityModel _trackbyValues = new TrackbyValueSequenceIdentityModel();

        public virtual Dictionary<int, string> TrackByParameters { get { return ( _trackbyValues.TrackbyValues ); } }


        public virtual int TrackbyId
        {
            // A missing generated id reads as 0.
            get { return ( _trackbyValues.GeneratedTrackbySequenceIdentity ?? 0 ); }
            set { _trackbyValues.GeneratedTrackbySequenceIdentity = value; }
        }



        public virtual int ContainerId
        {
            get { return ( _containerId ); }
            set { _containerId = ( value >= default(int) ) ? value : default(int); }
        }

        public virtual string TransactionRecordSource { get; set; }

        private WtResultCode _resultCode = default(WtResultCode);

        public string UserNotesAC10813 { get; set; } = null;

        public int SignatureIdAC10813 { get; set; } = 0;



        public BasicTransItemAndLocationKeyModel() : base()
        {
            this.TransactionRecordSource = TransactionRecordSourceDefault;
        }


        public virtual BasicTransItemAndLocationKeyModel ClearAllTrackByParameters()
        {
            TrackByParameters.Clear();
            return ( this );
        }


        /// <summary>
        /// Null stores a null value under the DateCode key rather than removing the key. Local-kind
        /// dates throw; Utc and Unspecified are accepted, truncated to the minute and written in
        /// the "o" round-trip format, e.g. 13:45:59 becomes 13:45:00 with a trailing Z.
        /// </summary>
        public virtual BasicTransItemAndLocationKeyModel SetTrackByDateCodeUtc( DateTime? coordinatedUniversalTimeUtcDate )
        {
            if( coordinatedUniversalTimeUtcDate == null )
            {
                TrackByParameters[(int)WtTrackbyTypeIdEnum.DateCode] = null;
            }
            else
            {
                DateTime dc = coordinatedUniversalTimeUtcDate.Value;

                if( DateTimeKind.Local == dc.Kind )
                {
                    throw ( new ArgumentException("Method SetTrackbyDateCodeUtc can only accept UTC DateTime","coordinatedUniversalTimeUtcDate") );
                }


                dc = new DateTime( dc.Year, dc.Month, dc.Day, dc.Hour, dc.Minute, 0, DateTimeKind.Utc );

                TrackByParameters[(int)WtTrackbyTypeIdEnum.DateCode] = dc.ToString( "o" );
            }

            return ( this );
        }


        public virtual BasicTransItemAndLocationKeyModel SetTrackByParameter( WtTrackbyTypeIdEnum trackByTypeId, string trackByParameterValue )
        {
            return ( SetTrackByParameter( (int)trackByTypeId, trackByParameterValue ) );
        }

        /// <summary>
        /// Unlike SetTrackByDateCodeUtc, a null or empty value throws here; an existing value for
        /// the same type id is overwritten.
        /// </summary>
        public virtual BasicTransItemAndLocationKeyModel SetTrackByParameter( int trackByTypeId, string trackByParameterValue )
        {
            if( trackByParameterValue == null || !( trackByParameterValue.Length > 0 ) )
            {
                throw( new ArgumentNullException( "trackByParameterValue", "Interface implementation IWtAssetTransactionCompositeIdentity.SetTrackByParameter(Pelmevia.Common.Interface.WtTrackbyTypeIdEnum:int trackByTypeId, string trackByParameterValue) DOES NOT tolerate null reference or empty value as a track-by parameter" ) );
            }

            TrackByParameters[trackByTypeId] =trackByParameterValue;
            return( this );
        }


        public virtual bool Equals( BasicTransItemAndLocationKeyModel other )
        {
            // Track-by values are compared with an invariant-culture, case-insensitive string
            // comparison, so "lot1" and "LOT1" match; ContainerId and TrackbyId are not part of
            // the comparison.
            return( ( other != null && this._locationId == other.LocationId && this._siteId == other.SiteId && this.TrackByParameters.IsEqualToEx( other.TrackByParameters, ( a,b )=>string.Compare( a, b, StringComparison.InvariantCultureIgnoreCase ) == 0 ) && base.Equals( other ) ) );
        }


        public virtual WtResultCode SetResultCode( WtResultCode rc )
        {
            this._resultCode = rc;
            // Returns the code it stores, so a caller can record and return a code in one
            // statement.
            return ( rc );
        }

        public virtual WtResultCode GetResultCode()
        {
            return ( this._resultCode );
        }

        /// <summary>
        /// Success, AtTransactions_Other, NoError_2Period and NoError_WarnWithMessage count as OK;
        /// any other code returns false.
        /// </summary>
        public virtual bool IsResultCodeOk()
        {
            switch( this._resultCode )
            {
                case WtResultCode.Success :
                case WtResultCode.AtTransactions_Other :
                case WtResultCode.NoError_2Period :
                case WtResultCode.NoError_WarnWithMessage : { return ( true ); }
            }

            return ( false );
        }
    }
}
