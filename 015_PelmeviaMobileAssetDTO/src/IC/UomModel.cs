/*
 * Describes units of measure, their types and the conversions between pairs of units, and resolves
 * those conversions. UomConfigurationModel holds the three lists and is its own comparer, so each
 * lookup is a BinarySearch that needs Uoms sorted by UomId, UomTypes by UomTypeId and
 * UomConversionModels by UomId then RelatedUomId; nothing here sorts them. OnReceive fills display
 * names and explicit/implicit labels in place from those lists. GetConversionModel answers a pair
 * with an identity, a stored entry or an inverted opposite entry, and the list methods build on it
 * and on a range scan.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Pelmevia.Common.Class;

    [Serializable]
    public class UomTypeModel
    {
        public UomTypeModel() { }

        public WtUomTypes UomTypeId { get; set; }
        public string UomTypeName { get; set; }
        public string UomTypeLang { get; set; }
    }

    [Serializable]
    public class UomModel
    {
        public int UomId { get; set; }
        public WtUomTypes UomTypeId { get; set; }
        public string UomName { get; set; }
        public string UomTypeName { get; set; }
        public string UomAbbreviation { get; set; }
        public bool UomDiscrete { get; set; }

        public Guid? UomCreatedBy { get; set; }
        public DateTime? UomCreatedDate { get; set; }
        public Guid? UomLastUpdatedBy { get; set; }
        public DateTime? UomLastUpdatedDate { get; set; }
        public WtDatabaseRecordStatus UomRecordStatus { get; set; }
        public Byte[] UomRowVersion { get; set; }

        /// <summary>
        /// Shared, mutable statics; changing UomRoundingDigits changes what CloseEnough treats as
        /// equal.
        /// </summary>
        public static decimal UomAccuracyFactor = 100000m;
        public static decimal UomMinimumFactor = 0.00000001m;
        public static decimal UomMaximumFactor = 10000000m;
        public static int UomRoundingDigits = 8;

        /// <summary>
        /// Compares after rounding both values to UomRoundingDigits places, and decimal Math.Round
        /// rounds half to even. With 8 digits, 1.999999998 and 2.000000003 both become 2.00000000
        /// and match. This is not a tolerance check: 0.123456784999 and 0.123456785001 differ far
        /// less, yet round to 0.12345678 and 0.12345679.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        public static bool CloseEnough(decimal a, decimal b)
        {
            return (Math.Round(a, UomRoundingDigits) == Math.Round(b, UomRoundingDigits));
        }
    }

    public class UomUserIds
    {
        public int idUoM { get; set; }
        public int idCustomerPriceLevel { get; set; }
        public int idItem { get; set; }
        public int idLocation { get; set; }
        public int idItemPriceLevel { get; set; }
        public int idPickOrderDetail { get; set; }
        public int idPurchaseOrderDetail { get; set; }
        public int idSalesOrderDetail { get; set; }
        public int idSalesReturnOrderDetail { get; set; }
    }

    [Serializable]
    public class UomConversionModel
    {
        public UomConversionModel() { }

        public int UomId { get; set; }                              // Current X
        public int RelatedUomId { get; set; }                       // To Y
        public decimal UomConversionFactor { get; set; }            // Y = x * X
        public WtDatabaseRecordStatus UomConversionRecordStatus { get; set; }

        public string UomName { get; set; }                         // Current X
        public string RelatedUomName { get; set; }                  // To Y
        public string UomAbbreviation { get; set; }                 // [current] Feet
        public string RelatedUomAbbreviation { get; set; }          // Inches
        public string UomExplicit { get; set; }                     // "Explicit" vs "Implicit"

        /// <summary>
        /// Packs uomId into the high 32 bits and relatedUomId into the low 32, so each ordered pair
        /// gets its own key: Key64(1, 2) is 0x0000000100000002. The UInt32 cast keeps a negative
        /// relatedUomId from sign-extending over the high half, and the shift drops the upper bits
        /// of a negative uomId.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        public static UInt64 Key64(int uomId, int relatedUomId) { return ((UInt64)uomId << 32) | (UInt64)(UInt32)relatedUomId; }

        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        public UInt64 Key64() { return Key64(UomId, RelatedUomId); }

        /// <summary>
        /// Key of the opposite direction: ReverseKey64 on (3, 5) equals Key64 on (5, 3).
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        public UInt64 ReverseKey64() { return Key64(RelatedUomId, UomId); }
    }

    /// <summary>
    /// Each Compare is an explicit interface implementation, and passing this to BinarySearch
    /// selects the one that matches the list's element type.
    /// </summary>
    [Serializable]
    public class UomConfigurationModel : IComparer<UomConversionModel>, IComparer<UomModel>, IComparer<UomTypeModel>, Pelmevia.Common.Interface.IReceiveProcessing
    {
        /// <summary>
        /// OnReceive copies one of these into UomExplicit on each conversion.
        /// </summary>
        public string sExplicit { get; set; }
        public string sImplicit { get; set; }
        public List<UomTypeModel> UomTypes { get; set; }
        public List<UomModel> Uoms { get; set; }
        public List<UomConversionModel> UomConversionModels { get; set; }

        public UomModel CurrentUom { get; set; }

        /// <summary>
        /// Looks up the conversion opposite to m, from m.RelatedUomId back to m.UomId. When that
        /// result's status compares greater than m's, it takes m's status and label. If neither
        /// direction is stored, GetConversionModel returns null and the status check throws
        /// NullReferenceException. When the lookup hits a stored entry, the overwrite changes that
        /// entry itself.
        /// </summary>
        public UomConversionModel GetConversionModelTo(UomConversionModel m)
        {
            UomConversionModel model = this.GetConversionModel(m.RelatedUomId, m.UomId);

            if (model.UomConversionRecordStatus > m.UomConversionRecordStatus)
            {
                model.UomConversionRecordStatus = m.UomConversionRecordStatus;
                model.UomExplicit = m.UomExplicit;
            }

            return model;
        }

        /// <summary>
        /// Same ids give a new identity model with factor 1 and Implicit status, or null when the
        /// unit is not in Uoms. Other pairs try the stored entry, then the inverted reverse entry,
        /// and return null if neither exists.
        /// </summary>
        public UomConversionModel GetConversionModel(int uomId, int relatedUomId)
        {
            int i;
            UomConversionModel model = null;

            if (uomId == relatedUomId)
            {
                i = Uoms.BinarySearch(new UomModel() { UomId = uomId }, this);
                if (i < 0)
                    return null;

                model = new UomConversionModel()
                {
                    UomId = uomId,
                    RelatedUomId = uomId,
                    UomConversionFactor = Decimal.One,
                    UomName = Uoms[i].UomName,
                    RelatedUomName = Uoms[i].UomName,
                    UomAbbreviation = Uoms[i].UomAbbreviation,
                    RelatedUomAbbreviation = Uoms[i].UomAbbreviation,
                    UomConversionRecordStatus = WtDatabaseRecordStatus.Implicit
                };
            }
            else
            {
                // A direct hit returns the list's own instance, so edits to it change the stored
                // conversion.
                i = UomConversionModels.BinarySearch(new UomConversionModel() { UomId = uomId, RelatedUomId = relatedUomId }, this);
                if (i >= 0)
                    model = UomConversionModels[i];
                else
                {
                    // Inverts the opposite stored entry into a new object: a stored feet-to-inches
                    // factor of 12 gives inches-to-feet 1/12, about 0.0833333333. Names and
                    // abbreviations swap, the status is kept and UomExplicit stays unset. A stored
                    // factor of zero throws DivideByZeroException.
                    i = UomConversionModels.BinarySearch(new UomConversionModel() { UomId = relatedUomId, RelatedUomId = uomId }, this);
                    if (i >= 0)
                        model = new UomConversionModel()
                        {
                            UomId = UomConversionModels[i].RelatedUomId,
                            RelatedUomId = UomConversionModels[i].UomId,
                            UomConversionFactor = Decimal.One / UomConversionModels[i].UomConversionFactor,
                            UomName = UomConversionModels[i].RelatedUomName,
                            RelatedUomName = UomConversionModels[i].UomName,
                            UomAbbreviation = UomConversionModels[i].RelatedUomAbbreviation,
                            RelatedUomAbbreviation = UomConversionModels[i].UomAbbreviation,
                            UomConversionRecordStatus = UomConversionModels[i].UomConversionRecordStatus
                        };
                }
            }

            return model;
        }

        /// <summary>
        /// Returns the list's own instance, or null when the id is absent.
        /// </summary>
        public UomModel GetUomModel(int uomId)
        {
            UomModel uomModel = null;

            int i = this.Uoms.BinarySearch(new UomModel() { UomId = uomId }, this);
            if (i >= 0)
                uomModel = this.Uoms[i];

            return uomModel;
        }

        public UomTypeModel GetUomTypeModel(WtUomTypes uomTypeId)
        {
            UomTypeModel uomTypeModel = null;

            int i = this.UomTypes.BinarySearch(new UomTypeModel() { UomTypeId = uomTypeId }, this);
            if (i >= 0)
                uomTypeModel = this.UomTypes[i];

            return uomTypeModel;
        }

        public List<UomConversionModel> GetUserConversionModelsFor(int uomId)
        {
            return GetRelatedConversionModels(uomId, model => model.UomConversionRecordStatus == WtDatabaseRecordStatus.Explicit);
        }

        /// <summary>
        /// The leading identity entry is still included and is marked Explicit, even though this
        /// filter selects Implicit.
        /// </summary>
        public List<UomConversionModel> GetCalculatedConversionModelsFor(int uomId)
        {
            return GetRelatedConversionModels(uomId, model => model.UomConversionRecordStatus == WtDatabaseRecordStatus.Implicit);
        }

        public List<UomConversionModel> GetAllConversionModelsFor(int uomId)
        {
            return GetRelatedConversionModels(uomId, model => true);
        }

        /// <summary>
        /// Turns each conversion out of uomId into its reverse through GetConversionModelTo. Unlike
        /// the other list methods, this returns an empty list rather than null for an unknown unit.
        /// </summary>
        public List<UomConversionModel> GetAllConversionModelsTo(int uomId)
        {
            var list = GetRelatedConversionModels(uomId, model => true);
            return (list != null ? list.Select(m => GetConversionModelTo(m)).ToList() : new List<UomConversionModel>());
        }

        /// <summary>
        /// Returns null for a unit not in Uoms. Otherwise the first element is a new identity
        /// entry, factor 1 and Explicit, which funcInclude never filters. Only entries stored as
        /// (uomId, other) are scanned, so a conversion stored as (other, uomId) is left out.
        /// </summary>
        public List<UomConversionModel> GetRelatedConversionModels(int uomId, Func<UomConversionModel, bool> funcInclude)
        {
            // Returns Explicit, Implicit, or Both

            int i = Uoms.BinarySearch(new UomModel() { UomId = uomId }, this);
            if (i < 0)
                return null;

            List<UomConversionModel> models = new List<UomConversionModel>();
            models.Add(
                new UomConversionModel()
                {
                    UomId = uomId,
                    RelatedUomId = uomId,
                    UomConversionFactor = Decimal.One,
                    UomName = Uoms[i].UomName,
                    RelatedUomName = Uoms[i].UomName,
                    UomAbbreviation = Uoms[i].UomAbbreviation,
                    RelatedUomAbbreviation = Uoms[i].UomAbbreviation,
                    UomConversionRecordStatus = WtDatabaseRecordStatus.Explicit
                }
            );

            // Probes for (uomId, 0); when it is absent, ~i is the insertion point, the first entry
            // after it. For the list (1,2),(3,1),(3,4),(5,3) and uomId 3, the search returns ~1,
            // so i is 1: the loop visits (3,1) and (3,4), and (5,3) stops it. Entries with a
            // negative RelatedUomId sort before the probe and are never reached.
            i = UomConversionModels.BinarySearch(new UomConversionModel() { UomId = uomId, RelatedUomId = 0 }, this);
            if (i < 0)
                i = ~i;
            while (i < UomConversionModels.Count && UomConversionModels[i].UomId == uomId)
            {
                if (funcInclude(UomConversionModels[i]))
                    models.Add(UomConversionModels[i]);
                i++;
            }

            return models;
        }

        /// <summary>
        /// Orders by UomId, then RelatedUomId, which is the order the range scan in
        /// GetRelatedConversionModels relies on; null sorts before any model.
        /// </summary>
        int IComparer<UomConversionModel>.Compare(UomConversionModel x, UomConversionModel y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                return -1;
            }
            else
            {
                if (y == null)
                    return 1;
                int i = x.UomId.CompareTo(y.UomId);
                return (i == 0 ? x.RelatedUomId.CompareTo(y.RelatedUomId) : i);
            }
        }

        int IComparer<UomTypeModel>.Compare(UomTypeModel x, UomTypeModel y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                return -1;
            }
            else
            {
                if (y == null)
                    return 1;
                return x.UomTypeId.CompareTo(y.UomTypeId);
            }
        }

        int IComparer<UomModel>.Compare(UomModel x, UomModel y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                return -1;
            }
            else if (y == null)
                return 1;
            return x.UomId.CompareTo(y.UomId);
        }
        /// <summary>
        /// Fills derived display fields in place: each unit's type name, both ends' names and
        /// abbreviations on each conversion, and its label. The lookups are binary searches, so the
        /// lists must already be sorted, and UomTypes must be non-null whenever Uoms is. An
        /// unmatched id leaves the existing fields unchanged.
        /// </summary>
        public void OnReceive()
        {
            if (this.Uoms != null)
            {
                foreach (var uom in this.Uoms)
                {
                    var uomType = this.GetUomTypeModel(uom.UomTypeId);
                    if (uomType != null)
                        uom.UomTypeName = uomType.UomTypeName;
                }
            }

            if (this.UomConversionModels != null)
            {
                foreach (var uomConv in this.UomConversionModels)
                {
                    var uomModel = this.GetUomModel(uomConv.UomId);
                    if (uomModel != null)
                    {
                        uomConv.UomName = uomModel.UomName;
                        uomConv.UomAbbreviation = uomModel.UomAbbreviation;
                    }

                    uomModel = this.GetUomModel(uomConv.RelatedUomId);
                    if (uomModel != null)
                    {
                        uomConv.RelatedUomName = uomModel.UomName;
                        uomConv.RelatedUomAbbreviation = uomModel.UomAbbreviation;
                    }

                    // Any status other than Explicit, not only Implicit, gets sImplicit.
                    uomConv.UomExplicit = (uomConv.UomConversionRecordStatus == WtDatabaseRecordStatus.Explicit ? this.sExplicit : this.sImplicit);
                }
            }
        }
    }
}
