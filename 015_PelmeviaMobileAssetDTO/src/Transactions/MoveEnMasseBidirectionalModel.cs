/*
 * Carries the parameters for one move of an asset quantity from a source location and container to
 * a destination location and container. It also holds slots for result ids, a result code,
 * incidental data, custom text and geolocation. The constructors normalize their inputs, and
 * several setters clean values as they are stored. An empty user id becomes null, the adjust trans
 * code is trimmed and capped, and an all-zero geolocation becomes null. GeoLocation and the five
 * Geo* properties share one backing field. Some reads also filter values that were stored raw: a
 * non-positive alternate unit of measure and an all-zero location both read as null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Web.Mvc;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// UI parameters for move processing.
    /// </summary>
    public class MoveEnMasseBidirectionalModel : BasicTransItemAndLocationKeyModel, ITransactionRecordSource, ITrackbyAllowableModel
    {
        #region Shared trans process model members
        /// <summary>
        /// The parameterized constructor chains here, so every instance starts with TransactionDate
        /// set to the current UTC time and no acquired or due date.
        /// </summary>
        public MoveEnMasseBidirectionalModel()
        {
            TransactionDate = DateTime.UtcNow;
            AcquiredDateDueDate = default(DateTime?);
        }
        /// <summary>
        /// The quantity is stored as its absolute value, so the sign carries no direction. For
        /// example, -5 and 5 both give a TransactionQuantity of 5. Each null id becomes 0 before
        /// MinMax(0) is applied. SiteId is set to 0 whatever the inputs are.
        /// </summary>
        public MoveEnMasseBidirectionalModel(
            decimal quantityToMove,
            int assetId,
            int? trackbyId = null,
            IDictionary<int, string> itemTrackbyValues = null,
            int? fromLocationId = null,
            int? fromContainerId = null,
            int? moveToLocationId = null,
            int? moveToContainerId = null
        ) : this()
        {
            this.SiteId = 0;

            TransactionQuantity = Math.Abs(quantityToMove);
            AssetId = assetId;
            TrackbyId = (trackbyId ?? 0).MinMax(0);

            LocationId = (fromLocationId ?? 0).MinMax(0);
            ContainerId = (fromContainerId ?? 0).MinMax(0);
            MoveToLocationId = (moveToLocationId ?? 0).MinMax(0);
            MoveToContainerId = (moveToContainerId ?? 0).MinMax(0);

            // The clear runs before the add, so the supplied pairs go into the collection after it
            // has been cleared.
            ClearAllTrackByParameters();
            itemTrackbyValues.FluentNullSafeEval(xx => TrackByParameters.AddKeyValuePairs(xx, true));

        }

        /// <summary>
        /// This is the backing field for UserId. It holds either null or a non-empty string.
        /// </summary>
        string _userId = null;
        public int ListIndex0 { get; set; }
        public int ImportRowNumber { get; set; }

        public int AssetClassId { get; set; }
        public int RootLocationIdInferredFromContainerId { get; set; }

        /// <summary>
        /// The value is stored in the hidden field dh, which is declared at the end of the class.
        /// </summary>
        public virtual int? AssetTransAdjustTypeId { get => dh; set => dh = value; }
        public string UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                // Only the empty string is turned into null. A whitespace-only value such as "  "
                // is kept as it is.
                _userId = !string.IsNullOrEmpty(value) ? value : null;
            }
        }

        string _asset_trans_adjust_trans_code = null;
        public virtual string AssetTransAdjustTransCode
        {
            get
            {
                return _asset_trans_adjust_trans_code;
            }
            set
            {
                // Spaces and the listed control characters are trimmed from both ends, and a null
                // value stays null. A result that is then empty is stored as null. A result of up
                // to 100 characters is stored whole. A longer one is cut to its first 100
                // characters and trimmed at the end again, because the cut can leave trailing
                // blanks. For example, if characters 99 and 100 of a 120-character code are
                // spaces, the stored code is 98 characters long.
                string xx = value?.Trim(new char[] { ' ', '\t', '\r', '\n', '\f', '\v', '\a', '\b' });
                _asset_trans_adjust_trans_code = string.IsNullOrEmpty(xx)
                    ? null
                    : (xx.Length <= 100)
                        ? xx
                        : xx.Substring(0, 100)
                        .TrimEnd(new char[] {
                            ' ',
                            '\t',
                            '\r',
                            '\n',
                            '\f',
                            '\v',
                            '\a',
                            '\b'
                        });
            }
        }
        public int ShadowInt0 { get; set; }

        #region IHasAForwardFacingTransQty

        /// <inheritdoc cref="IHasAForwardFacingTransQty" />
        public virtual decimal TransactionQuantity { get; set; }

        #endregion IHasAForwardFacingTransQty

        #region IHasAnAlternateUoM
        /// <inheritdoc cref="IHasAnAlternateUoM" />
        public virtual int? AlternateUnitOfMeasureId
        {
            get
            {
                // The raw value is stored unchanged, but null, 0 and negative values all read back
                // as null. For example, setting 0 reads back null, and setting 7 reads back 7.
                return
                    (this._alternateUnitOfMeasureId.GetValueOrDefault(0) <= 0)
                    ? default(int?)
                    : this._alternateUnitOfMeasureId;
            }
            set
            {
                this._alternateUnitOfMeasureId = value;
            }
        }

        int? _alternateUnitOfMeasureId = null;
        #endregion IHasAnAlternateUoM

        #region IOtherParentTransactionId
        /// <inheritdoc cref="IOtherParentTransactionId" />
        public virtual int? OtherParentTransactionId { get; set; }
        #endregion IOtherParentTransactionId

        #region IGuardianProperty
        /// <inheritdoc cref="IGuardianProperty" />
        public virtual int? GuardianId { get; set; }

        #endregion IGuardianProperty

        #region IHasUnitCostDataSlot
        /// <inheritdoc cref="IHasUnitCostDataSlot" />
        public virtual decimal? UnitCost { get; set; }
        #endregion IHasUnitCostDataSlot

        public virtual int MoveToLocationId { get; set; }
        public virtual int MoveToContainerId { get; set; }
        /// <summary>
        /// This is an alias with no storage of its own. Writing either UniqueRecordIdentifier or
        /// FieldName changes both.
        /// </summary>
        public virtual string UniqueRecordIdentifier { get => FieldName; set =>FieldName = value; }
        public virtual string FieldName { get; set; }


        #region IReadonlyResultCode
        public virtual WtResultCode? ResultCode { get; set; }
        #endregion IReadonlyResultCode

        public virtual int MoveFromResultTransactionId { get; set; }

        public virtual int MoveToNewTransactionId { get; set; }

        #region ITransactionIncidentalDataSlots
        public virtual string IncidentalText1 { get; set; }
        public virtual string IncidentalText2 { get; set; }
        public virtual decimal IncidentalNumber1 { get; set; }
        public virtual decimal IncidentalNumber2 { get; set; }
        public virtual byte[] IncidentalBytes1 { get; set; }
        public virtual byte[] IncidentalBytes2 { get; set; }
        #endregion ITransactionIncidentalDataSlots

        public virtual int? ReasonId { get; set; }
        public virtual int? IncidentalSupplierIdVendorId { get; set; }
        public virtual int? IncidentalCustomerId { get; set; }
        public virtual int? IncidentalEmployeeId { get; set; }
        public virtual int? IncidentalId4 { get; set; }

        #region ITransactionBitFlags

        public virtual int TransactionProcessorBitFlags { get; set; }
        #endregion ITransactionBitFlags

        #region ITransactionDateTimeSettable
        /// <inheritdoc cref="ITransactionDateTimeSettable" />
        public virtual DateTime? TransactionDate { get; set; }
        #endregion ITransactionDateTimeSettable

        #region IAcquiredDateDataSlot
        /// <inheritdoc cref="IAcquiredDateDataSlot" />
        public virtual DateTime? AcquiredDateDueDate { get; set; }
        #endregion IAcquiredDateDataSlot

        #region IOrderId
        public virtual int? OrderId { get; set; }
        #endregion IOrderId

        #region IOrderLineId
        public virtual int? OrderLineId { get; set; }
        #endregion IOrderLineId


        #region IConditionId
        /// <inheritdoc cref="IConditionId" />
        public virtual int? ConditionId { get => di; set => di = value; }
        #endregion IConditionId

        #region ITransExAnyAdjustable

        public virtual string TransExSerialOnInvoice { get; set; }

        public virtual string TransExRefNumber { get; set; }

        public virtual string TransExSupplier { get; set; }

        public virtual string TransExCustomer { get; set; }

        public virtual string TransExUserCustom1 { get; set; }
        public virtual string TransExUserCustom2 { get; set; }
        public virtual string TransExUserCustom3 { get; set; }
        public virtual string TransExUserCustom4 { get; set; }
        public virtual string TransExUserCustom5 { get; set; }
        public virtual string TransExUserCustom6 { get; set; }
        public virtual string TransExUserCustom7 { get; set; }
        public virtual string TransExUserCustom8 { get; set; }
        public virtual string TransExUserCustom9 { get; set; }
        public virtual string TransExUserCustom10 { get; set; }
        public virtual string TransExUserCustom11 { get; set; }
        public virtual string TransExUserCustom12 { get; set; }
        public virtual string TransExUserCustom13 { get; set; }
        public virtual string TransExUserCustom14 { get; set; }
        public virtual string TransExUserCustom15 { get; set; }

        public virtual string TransExUserCustom16 { get; set; }

        public virtual string TransExUserCustom17 { get; set; }

        public virtual string TransExUserCustom18 { get; set; }

        public virtual string TransExUserCustom19 { get; set; }

        public virtual string TransExUserCustom20 { get; set; }
        #endregion ITransExAnyAdjustable

        #region IGeoLocationCapable
        /// <inheritdoc cref="IGeoLocationCapable" />
        public virtual GeoLocation GeoLocation
        {
            get
            {
                // The getter reads the shared field directly. This matters because the Geo*
                // setters below write to that field without any zero check.
                GeoLocation xx = _geoLocation;
                if (xx != null)
                {
                    // Null components count as zero. TimeUTC is not tested, so a location that has
                    // only a capture time still reads as null here, while GeoCaptureUtc returns
                    // that time.
                    if (xx.Accuracy.GetValueOrDefault(Decimal.Zero) == Decimal.Zero
                        && xx.Latitude.GetValueOrDefault(Decimal.Zero) == Decimal.Zero
                        && xx.Longitude.GetValueOrDefault(Decimal.Zero) == Decimal.Zero
                        && xx.Altitude.GetValueOrDefault(Decimal.Zero) == Decimal.Zero
                    )
                    {
                        xx = null;
                    }
                }
                return xx;
            }
            set
            {
                // The same all-zero test is applied on write, so an all-zero location is stored as
                // null and the Geo* getters then return null. Any other object is stored by
                // reference, so later writes through the Geo* setters change the caller's
                // GeoLocation instance too.
                GeoLocation xx = value;
                if (xx != null)
                {
                    if (xx.Accuracy.GetValueOrDefault(Decimal.Zero) == Decimal.Zero
                        && xx.Latitude.GetValueOrDefault(Decimal.Zero) == Decimal.Zero
                        && xx.Longitude.GetValueOrDefault(Decimal.Zero) == Decimal.Zero
                        && xx.Altitude.GetValueOrDefault(Decimal.Zero) == Decimal.Zero
                    )
                    {
                        xx = null;
                    }
                }
                _geoLocation = xx;
            }
        }

        public decimal? GeoLatitude
        {
            get
            {
                return _geoLocation?.Latitude;
            }
            set
            {
                // A GeoLocation is created the first time any component is set, so components can
                // be assigned one at a time. The zero test is skipped here. For example, setting
                // GeoLatitude to 0 on a fresh model leaves a stored object whose GeoLatitude reads
                // 0, while GeoLocation reads null.
                _geoLocation = _geoLocation ?? new GeoLocation();
                _geoLocation.Latitude = value;
            }
        }
        public decimal? GeoLongitude
        {
            get
            {
                return _geoLocation?.Longitude;
            }
            set
            {
                // This follows the same lazy creation as GeoLatitude. Only the longitude of the
                // shared object is changed.
                _geoLocation = _geoLocation ?? new GeoLocation();
                _geoLocation.Longitude = value;
            }
        }

        public decimal? GeoAltitude
        {
            get
            {
                return _geoLocation?.Altitude;
            }
            set
            {
                // This follows the same lazy creation as GeoLatitude. Only the altitude of the
                // shared object is changed.
                _geoLocation = _geoLocation ?? new GeoLocation();
                _geoLocation.Altitude = value;
            }
        }

        public decimal? GeoAccuracy
        {
            get
            {
                return _geoLocation?.Accuracy;
            }
            set
            {
                // This follows the same lazy creation as GeoLatitude. Only the accuracy of the
                // shared object is changed.
                _geoLocation = _geoLocation ?? new GeoLocation();
                _geoLocation.Accuracy = value;
            }
        }

        public DateTime? GeoCaptureUtc
        {
            get
            {
                // The capture time is never part of the all-zero test. A time set here alone
                // therefore leaves GeoLocation reading null.
                return _geoLocation?.TimeUTC;
            }
            set
            {
                _geoLocation = _geoLocation ?? new GeoLocation();
                _geoLocation.TimeUTC = value;
            }
        }
        #endregion IGeoLocationCapable

        /// <summary>
        /// This is the one backing field shared by GeoLocation and all five Geo* properties. Each
        /// of them reads or writes this same object.
        /// </summary>
        GeoLocation _geoLocation = null;
        public virtual int TransTypeNo { get; set; }

        /// <summary>
        /// dh backs AssetTransAdjustTypeId and di backs ConditionId. Both are hidden from the
        /// debugger's variable view, so inspect those values through the properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? dh = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? di = null;

        #endregion Shared trans process model members

    }
}
