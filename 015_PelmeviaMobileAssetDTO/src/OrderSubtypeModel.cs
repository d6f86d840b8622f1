/*
 * Display model for an order subtype, built from a WtOrderSubtype by NewModel. NewModel copies the
 * name, description, IDs, record status and default flag.
 */
using ModelObject = Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    public class OrderSubtypeModel
    {
        public OrderSubtypeModel()
        {
            IsDeafult = false;
        }

        public int OrderSubtypeId { get; set; }
        public string OrderSubtypeDescription { get; set; }
        public int RecordStatus { get; set; }
        public string OrderSubtypeName { get; set; }
        public int OrderTypeId { get; set; }

        /// <summary>
        /// The switch has only a default branch, so every subtype reports "Work Order" whatever its
        /// ID.
        /// </summary>
        public string OrderTypeName
        {
            get
            {
                var value = string.Empty;
                switch (this.OrderSubtypeId)
                {
                    default:
                        value = "Work Order";
                        break;
                }

                return value;
            }
        }

        public bool IsDeafult { get; set; }

        /// <summary>
        /// Maps the source field by field. OrderTypeName is not copied because it is computed by
        /// the getter above.
        /// </summary>
        public static OrderSubtypeModel NewModel(ModelObject.WtOrderSubtype model)
        {
            var orderSubtype = new OrderSubtypeModel();
            orderSubtype.OrderSubtypeName = model.OrderSubtypeName;
            orderSubtype.OrderSubtypeDescription = model.OrderSubtypeDescription;
            orderSubtype.OrderSubtypeId = model.OrderSubtypeId;
            // A subtype with no order type gets 0.
            orderSubtype.OrderTypeId = model.OrderTypeId ?? 0;
            orderSubtype.RecordStatus = model.OrderSubtypeRecordStatus;
            orderSubtype.IsDeafult = model.OrderSubtypeIsDefault;

            return orderSubtype;
        }
    }
}
