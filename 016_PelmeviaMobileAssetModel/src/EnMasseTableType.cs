/*
 * Defines three sealed classes of nullable, settable properties that each describe one row shape.
 * Both generic classes pass their string setters through the static TruncateAndEllipsizeIfNeedful
 * helper on the first class, so the stored text is capped at a fixed length. The third class holds
 * transaction, tracking, from/move-to and incidental fields and stores every value exactly as
 * assigned. The classes share no state and need no call order; values arrive one property at a
 * time through the setters.
 */
using System;

namespace Pelmevia.MobileAsset.Model {
    #pragma warning disable 1591

    public sealed class EnMasseTableTypeGenericV1 {
        /// <summary>
        /// Caps a string at maxLength characters, counting the ellipsis, and returns null or short
        /// input unchanged. For example, "abcdefghij" with maxLength 6 becomes "abc...", which is
        /// exactly 6 characters.
        /// </summary>
        public static string TruncateAndEllipsizeIfNeedful(string thisString, int maxLength, 
                                                           string ellipsis = "...") {
            // A null or empty ellipsis would add nothing to mark the cut, so the default "..." is
            // used instead.
            if(string.IsNullOrEmpty(ellipsis)) ellipsis = "...";
            // Raises a limit that is no larger than the ellipsis to one more than its length, so
            // at least one original character survives. With "...", a maxLength of 2, 0 or -5
            // becomes 4, and "abcdef" then yields "a...".
            if(!(maxLength > ellipsis.Length)) maxLength = 1 + ellipsis.Length;
            // A null input counts as length 0, so it never reaches Substring and is returned as
            // null.
            int len = thisString?.Length ?? 0;
            if(len > maxLength) {
                // The kept prefix is maxLength minus the ellipsis length, so the result is always
                // exactly maxLength long. Step 11 keeps this prefix length at 1 or more.
                thisString = thisString.Substring(0, maxLength-ellipsis.Length) + ellipsis;
            } else {
                // nothing to do
            }
            // Returns the input unchanged when it is null, empty or already within the limit.
            return thisString;
        }

        #region standard fields, for all enmassetables as of 2021-10-29
        /// <summary>
        /// MessageStatus, ResultCode, ListIndex0, OrdinalSeqNum1 and FieldName appear with the same
        /// names and types in all three classes.
        /// </summary>
        public string MessageStatus { get; set; }
        public string ResultCode { get; set; }
        public int? ListIndex0 { get; set; }
        public int? OrdinalSeqNum1 { get; set; }

        /// <summary>
        /// The setter truncates on assignment, so the getter never returns more than 400
        /// characters. A 450-character value is stored as its first 397 characters plus "...".
        /// </summary>
        private string _fldFieldName; public string FieldName { get => _fldFieldName; set => _fldFieldName = TruncateAndEllipsizeIfNeedful(value, 400, "..."); }
        /// <summary>
        /// StringA through StringD use a 4000-character cap. A 4001-character value keeps 3997
        /// characters plus the ellipsis.
        /// </summary>
        private string _fldStringA; public string StringA { get => _fldStringA; set => _fldStringA = TruncateAndEllipsizeIfNeedful(value, 4000, "..."); }
        private string _fldStringBee2; public string StringB { get => _fldStringBee2; set => _fldStringBee2 = TruncateAndEllipsizeIfNeedful(value, 4000, "..."); }
        private string _fldStringSeeThree33333333333; public string StringC { get => _fldStringSeeThree33333333333; set => _fldStringSeeThree33333333333 = TruncateAndEllipsizeIfNeedful(value, 4000, "..."); }
        private string _fldStringDeeDee4444; public string StringD { get => _fldStringDeeDee4444; set => _fldStringDeeDee4444 = TruncateAndEllipsizeIfNeedful(value, 4000, "..."); }

        /// <summary>
        /// Plain auto-properties with no length or range checks.
        /// </summary>
        public long? LongA { get; set; }
        public long? LongB { get; set; }

        public int? IntResult1 { get; set; }
        public int? IntResult2 { get; set; }
        public int? IntResult3 { get; set; }
        public int? IntResult4 { get; set; }
        #endregion standard fields, for all enmassetables as of 2021-10-29
    }

    /// <summary>
    /// Reuses the helper on EnMasseTableTypeGenericV1, so changing that method changes the caps
    /// here too. Compared with that class, this one drops StringC and StringD and adds pairs of
    /// DateTime, decimal and byte array fields.
    /// </summary>
    public sealed class EnMasseTableTypeGenericV2 {
        #region standard fields, for all enmassetables as of 2021-12-29
        public string MessageStatus { get; set; }
        public string ResultCode { get; set; }
        public int? ListIndex0 { get; set; }
        public int? OrdinalSeqNum1 { get; set; }

        /// <summary>
        /// Same 400-character cap as FieldName in the first class.
        /// </summary>
        private string _fldFieldName; public string FieldName { get => _fldFieldName; set => _fldFieldName = EnMasseTableTypeGenericV1.TruncateAndEllipsizeIfNeedful(value, 400, "..."); }
        private string _fldStringA; public string StringA { get => _fldStringA; set => _fldStringA = EnMasseTableTypeGenericV1.TruncateAndEllipsizeIfNeedful(value, 4000, "..."); }
        private string _fldStringBee2; public string StringB { get => _fldStringBee2; set => _fldStringBee2 = EnMasseTableTypeGenericV1.TruncateAndEllipsizeIfNeedful(value, 4000, "..."); }

        public DateTime? DateTimeA { get; set; }
        public DateTime? DateTimeB { get; set; }

        public decimal? DecimalA { get; set; }
        public decimal? DecimalB { get; set; }

        public long? LongA { get; set; }
        public long? LongB { get; set; }

        /// <summary>
        /// The setter stores the array reference it is given, so later changes to that array by the
        /// caller show through the getter.
        /// </summary>
        public byte[] BinaryA { get; set; }
        public byte[] BinaryB { get; set; }

        public int? IntResult1 { get; set; }
        public int? IntResult2 { get; set; }
        public int? IntResult3 { get; set; }
        public int? IntResult4 { get; set; }
        #endregion standard fields, for all enmassetables as of 2021-12-29
    }

    /// <summary>
    /// Unlike the two generic classes, none of these setters truncate, so strings of any length,
    /// including FieldName, are kept whole.
    /// </summary>
    public sealed class EnMasseTableTypeV1 {
        #region standard fields, for all enmassetables as of 2021-12-29
        public string MessageStatus { get; set; }
        public string ResultCode { get; set; }
        public int? ListIndex0 { get; set; }
        public int? OrdinalSeqNum1 { get; set; }

        /// <summary>
        /// Unlike the generic classes, no length cap applies here.
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// TrackbyIdReturn and TrackbyId are separate properties with no link between them in this
        /// class.
        /// </summary>
        public int? TrackbyIdReturn { get; set; }
        public string QtyTrackbySerialNumber { get; set; }
        public string QtyTrackbyLot { get; set; }
        public string QtyTrackbyDateCode { get; set; }
        public string QtyTrackbyLPN { get; set; }
        public string QtyTrackbyCustom01 { get; set; }
        public string QtyTrackbyCustom02 { get; set; }
        public string QtyTrackbyCustom03 { get; set; }
        public string QtyTrackbyCustom04 { get; set; }
        public string QtyTrackbyCustom05 { get; set; }
        public string QtyTrackbyCustom06 { get; set; }
        public string QtyTrackbyCustom07 { get; set; }
        public string QtyTrackbyCustom08 { get; set; }
        public string QtyTrackbyCustom09 { get; set; }
        public string QtyTrackbyCustom10 { get; set; }

        public string TransExtReferenceNum { get; set; }
        public string TransExtCustomerNum { get; set; }
        public string TransExtEmployeeNum { get; set; }
        public string TransExtSupplierNum { get; set; }
        public string TransExtCustom01 { get; set; }
        public string TransExtCustom02 { get; set; }
        public string TransExtCustom03 { get; set; }
        public string TransExtCustom04 { get; set; }
        public string TransExtCustom05 { get; set; }
        public string TransExtCustom06 { get; set; }
        public string TransExtCustom08 { get; set; }
        public string TransExtCustom09 { get; set; }
        public string TransExtCustom10 { get; set; }

        public int? OtherParentTransactionId { get; set; }

        public int? AssetTransAdjustTypeId { get; set; }
        public string AssetTransAdjustTransCode { get; set; }

        public int? TransactionProcessorBitFlags { get; set; }
        public DateTime? TransactionDate { get; set; }
        public DateTime? AcquiredDateDueDate { get; set; }
        public string GuardianTypeCEV { get; set; }
        public int? GuardianId { get; set; }
        public string AssetTag { get; set; }
        public int? AssetId { get; set; }
        public int? AssetTypeId { get; set; }
        public int? AssetClassId { get; set; }
        public int? TrackbyId { get; set; }
        public int? TransactionCode { get; set; }
        public decimal? TransactionQuantity { get; set; }
        public decimal? UnitCost { get; set; }
        public int? OrderId { get; set; }
        public int? OrderLineId { get; set; }
        /// <summary>
        /// The From group mirrors the MoveTo group below, with name, code and container text plus
        /// id, quantity and result-transaction fields. The two groups list their fields in slightly
        /// different orders.
        /// </summary>
        public string FromSiteName { get; set; }
        public string FromLocationCode { get; set; }
        public string FromGroupTagOrContainerLPN { get; set; }
        public int? FromSiteId { get; set; }
        public int? FromTopLevelLocationId { get; set; }
        public int? FromLocationId { get; set; }
        public int? FromContainerId { get; set; }
        public int? FromAtlkLocationKeyId { get; set; }
        public decimal? FromAtlkCurrentInvQty { get; set; }
        public int? FromCostKeyId { get; set; }
        public int? FromResultTransactionId { get; set; }
        public string MoveToSiteName { get; set; }
        public string MoveToLocationCode { get; set; }
        public string MoveToGroupTagOrContainerLPN { get; set; }
        public int? MoveToSiteId { get; set; }
        public int? MoveToTopLevelLocationId { get; set; }
        public int? MoveToLocationId { get; set; }
        public int? MoveToContainerId { get; set; }
        public int? MoveToAtlkLocationKeyId { get; set; }
        public int? MoveToCostKeyId { get; set; }
        public decimal? MoveToAtlkCurrentInvQty { get; set; }
        public int? MoveToResultTransactionId { get; set; }

        /// <summary>
        /// Typed spare slots come in pairs or fours of int, long, string, byte array, decimal and
        /// DateTime. All of them are nullable or reference types, so an unset slot reads as null.
        /// </summary>
        public int? IncidentalInt1 { get; set; }
        public int? IncidentalInt2 { get; set; }
        public int? IncidentalInt3 { get; set; }
        public int? IncidentalInt4 { get; set; }
        public long? IncidentalLong1 { get; set; }
        public long? IncidentalLong2 { get; set; }
        public string IncidentalText1 { get; set; }
        public string IncidentalText2 { get; set; }
        public byte[] IncidentalBytes1 { get; set; }
        public byte[] IncidentalBytes2 { get; set; }
        public decimal? IncidentalNumeric1 { get; set; }
        public decimal? IncidentalNumeric2 { get; set; }
        public DateTime? IncidentalDate1 { get; set; }
        public DateTime? IncidentalDate2 { get; set; }
        #endregion standard fields, for all enmassetables as of 2021-12-29
    }
}
