/*
 * Works out which status and reason-code pairs an order, and each of its lines, may move to next,
 * using a fixed transition table. The table is a list of FromToStatusItem rows built once in the
 * static constructor; each row pairs a from-state, a to-state, an order type and optional
 * StatusCheckLine predicates. The order-level SuggestedNextStatus collects rows whose from-status
 * matches the order and whose from-reason equals the order's reason or is NotSet, for the order's
 * own type plus Normal rows. It keeps the rows whose predicates pass and returns their to-states,
 * then runs the line-level overload for each line with the line's status and reason but the
 * order's type. The quantity predicates compare a line's completed and requested quantities and
 * pass when no line is given, so they only narrow the per-line results.
 */
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    /// <summary>
    /// Stateless apart from the read-only transition table, so every overload can be called in any
    /// order and gives the same answer for the same models.
    /// </summary>
    public static class OrderWorkflowHelper
    {
        /// <summary>
        /// Matches the StatusCheckLine shape: it is true only when the call is a line-level check
        /// and a line model was actually supplied; the order model is not read. No row of the shown
        /// table uses it.
        /// </summary>
        public static bool IsLine(OrderModel orderModel, OrderLineModel lineModel, bool isLineCheck)
        {
            if (!isLineCheck) return false; //I is not a line check
            // A null line means the check came from the order-level pass, so it fails even though
            // isLineCheck was set.
            return lineModel == null ? false : true;
        }
        /// <summary>
        /// Also matches the StatusCheckLine shape, but it decides on the flag alone: every
        /// order-level call returns true, every line-level call returns false, whatever the line
        /// model holds.
        /// </summary>
        public static bool IsOrder(OrderModel orderModel, OrderLineModel lineModel, bool isLineCheck)
        {
            if (isLineCheck) return false; //I is not a order check
            // Both branches of the conditional give true, so lineModel does not change the
            // outcome.
            return lineModel == null ? true : true;
        }

        /// <summary>
        /// Quantity gate used on partial and short-completion rows. The order-level pass gives no
        /// line, so the null case returns true and those rows stay available for the order. For a
        /// line with QuantityRequested 10 and QuantityComplete 4 it returns true; at 10 of 10 or 12
        /// of 10 it returns false.
        /// </summary>
        public static bool LineLowerQuantity(OrderModel orderModel, OrderLineModel lineModel, bool isLineCheck)
        {
            if (lineModel == null) return true;
            return lineModel.QuantityComplete < lineModel.QuantityRequested;
        }

        /// <summary>
        /// Same null rule as LineLowerQuantity; for a line it passes only when completed exactly
        /// equals requested, e.g. 10 of 10, which is the case that row set treats as a fully done
        /// line.
        /// </summary>
        public static bool LineEqualQuantity(OrderModel orderModel, OrderLineModel lineModel, bool isLineCheck)
        {
            if (lineModel == null) return true;
            return lineModel.QuantityComplete == lineModel.QuantityRequested;
        }
        /// <summary>
        /// Same null rule again; for a line it passes only on over-completion, e.g. 12 of 10. The
        /// three quantity gates never pass together for one line, so at most one gated row per
        /// reason family survives a line check.
        /// </summary>
        public static bool LineGreaterQuantity(OrderModel orderModel, OrderLineModel lineModel, bool isLineCheck)
        {
            if (lineModel == null) return true;
            return lineModel.QuantityComplete > lineModel.QuantityRequested;
        }

        /// <summary>
        /// The whole transition table, shared by every lookup. A from-reason of NotSet acts as a
        /// wildcard, because each lookup also queries NotSet rows; only the four Service IsWorked
        /// rows at the end require a specific from-reason. Rows are matched on status, reason and
        /// type, so row order does not change which rows are selected.
        /// </summary>
        private static readonly List<FromToStatusItem> s_nextStatusItems;

        /// <summary>
        /// Runs once before the first use of the class, so the table is complete before any
        /// SuggestedNextStatus call reads it.
        /// </summary>
        static OrderWorkflowHelper()
        {
            // Rows with a trailing predicate use the params constructor, and the first gated row
            // passes an explicit list, which lands on the list constructor. Rows given no
            // predicate end up with an empty check list and are always offered. Identical rows are
            // separate objects, so the reference-based Union below keeps each of them.
            s_nextStatusItems = new List<FromToStatusItem>()
            {
                //IsNew -> Is Receive
                new FromToStatusItem(OrderStatusEnum.IsNew, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Normal),
                //IsReceive ->  IsPartiallyWorked/IsReject
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Normal),
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReject, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Normal),
                //IsPartiallyWorked  ->  IsWorked/IsOffline
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Normal),
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsOffline, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Normal),
                //IsWorked  ->   IsComplete
                new FromToStatusItem(OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Normal),
                //IsNew  ->  IsParts
                new FromToStatusItem(OrderStatusEnum.IsNew, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsParts, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Normal),
                //IsNew -> IsNew Break Down Order (IB)
                new FromToStatusItem(OrderStatusEnum.IsNew, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsNew, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsNew -> Is Receive Break Down Order (IB) - Reason Transferred
                new FromToStatusItem(OrderStatusEnum.IsNew, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.Transferred, OrderTypeEnum.Breakdown),
                // IsNew -> IsParts (IB)
                new FromToStatusItem(OrderStatusEnum.IsNew, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsParts, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsReceive -> IsReceive (IB)
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsReceive -> IsPartiallyWorked (IB) - Reason Partial_OneLinePartial ...but have quantity LowerQuantity
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Partial_OneLinePartial, OrderTypeEnum.Breakdown,
                        new List<StatusCheckLine>() { LineLowerQuantity }),
                // IsReceive -> IsWorked (IB) - Reason Partial_NoLine ...but have quantity EqualQuantity
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.Partial_NoLine, OrderTypeEnum.Breakdown,
                        LineEqualQuantity),
                // IsReceive -> IsWorked (IB) - Reason OneLineCompleted_Over ...but have quantity Greater
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.OneLineCompleted_Over, OrderTypeEnum.Breakdown,
                        LineGreaterQuantity),
                // IsReceive -> IsReceive (IB) - Reason Transferred
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.Transferred, OrderTypeEnum.Breakdown),
                // IsReceive -> IsComplete (IB) - Reason OneLineCompleted_Partial ...but have quantity LowerQuantity
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_Partial, OrderTypeEnum.Breakdown,
                        LineLowerQuantity),
                // IsReceive -> IsComplete (IB) - Reason OneLineCompleted_NotPartial
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_NotPartial, OrderTypeEnum.Breakdown),
                // IsReceive -> IsComplete (IB) - Reason OneLineCompleted_Over ...but have quantity Greater
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_Over, OrderTypeEnum.Breakdown,
                        LineGreaterQuantity),
                // IsReceive -> IsComplete (IB) - Reason Normal
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsReceive -> IsComplete (IB) - Reason OneLineCompleted_Unable
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_Unable, OrderTypeEnum.Breakdown),
                // IsReceive -> IsComplete (IB) - Reason OneLineCompleted_NotRequired
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_NotRequired, OrderTypeEnum.Breakdown),
                // IsReceive -> IsReject (IB) - Reason OneLineCompleted_Unable
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReject, OrderStatusReasonCodeEnum.OneLineCompleted_Unable, OrderTypeEnum.Breakdown),
                // IsReceive -> IsReject (IB) - Reason OneLineCompleted_NotRequired
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReject, OrderStatusReasonCodeEnum.OneLineCompleted_NotRequired, OrderTypeEnum.Breakdown),
                // IsPartiallyWorked -> IsReceive (IB)
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsPartiallyWorked -> IsPartiallyWorked (IB) - Reason Partial_OneLinePartial
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Partial_OneLinePartial, OrderTypeEnum.Breakdown),
                // IsPartiallyWorked -> IsPartiallyWorked (IB) - Reason Partial_NoLine
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Partial_NoLine, OrderTypeEnum.Breakdown),
                // IsPartiallyWorked -> IsWorked (IB) - Reason OneLineCompleted_Over ...but have quantity Greater
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.OneLineCompleted_Over, OrderTypeEnum.Breakdown,
                        LineGreaterQuantity),
                // IsPartiallyWorked -> IsPartiallyWorked (IB) - Reason Normal
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsPartiallyWorked -> IsComplete (IB) - Reason OneLineCompleted_Partial ...but have quantity LowerQuantity
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_Partial, OrderTypeEnum.Breakdown,
                        LineLowerQuantity),
                // IsPartiallyWorked -> IsComplete (IB) - Reason OneLineCompleted_NotPartial
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_NotPartial, OrderTypeEnum.Breakdown),
                // IsPartiallyWorked -> IsComplete (IB) - Reason OneLineCompleted_Over ...but have quantity Greater
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_Over, OrderTypeEnum.Breakdown,
                        LineGreaterQuantity),
                // IsPartiallyWorked -> IsComplete (IB) - Reason Normal
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsWorked -> IsWorked (IB)
                new FromToStatusItem(OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsWorked -> IsComplete (IB)
                new FromToStatusItem(OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsReject -> IsReject (IB)
                new FromToStatusItem(OrderStatusEnum.IsReject, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReject, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsReject -> IsComplete (IB)
                new FromToStatusItem(OrderStatusEnum.IsReject, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Breakdown),
                // IsNew -> IsNew (Service)
                new FromToStatusItem(OrderStatusEnum.IsNew, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsNew, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Service),
                // IsNew -> IsReceive (Service)
                new FromToStatusItem(OrderStatusEnum.IsNew, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.Service_Received, OrderTypeEnum.Service),
                new FromToStatusItem(OrderStatusEnum.IsNew, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Service),
                // IsReceive -> IsReceive (Service)
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.Service_Received, OrderTypeEnum.Service),
                // IsReceive -> IsComplete (Service)
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_CompleteCorrection, OrderTypeEnum.Service),
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_NotDone, OrderTypeEnum.Service),
                // IsReceive -> IsPartiallyWorked (Service) ...depending on quantity
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Service_LineCompleted, OrderTypeEnum.Service,
                        LineEqualQuantity),
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Service_Partial, OrderTypeEnum.Service,
                        LineLowerQuantity),
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Service_Over, OrderTypeEnum.Service,
                        LineGreaterQuantity),
                // IsReceive -> IsComplete (Service) ...depending on quantity
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Partial_OneLineOver, OrderTypeEnum.Service,
                        LineGreaterQuantity),
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Service_Completed, OrderTypeEnum.Service,
                        LineEqualQuantity),
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_Partial, OrderTypeEnum.Service,
                        LineLowerQuantity),
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_NotPartial, OrderTypeEnum.Service,
                        LineEqualQuantity),
                new FromToStatusItem(OrderStatusEnum.IsReceive, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Service_NotCompleted, OrderTypeEnum.Service,
                        LineLowerQuantity),
                // IsPartiallyWorked -> IsPartiallyWorked (Service)
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Service),
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Normal, OrderTypeEnum.Service),
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Service_Partial, OrderTypeEnum.Service,
                        LineLowerQuantity),
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Service_LineCompleted, OrderTypeEnum.Service,
                        LineEqualQuantity),
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Service_LineCompleted, OrderTypeEnum.Service,
                        LineEqualQuantity),
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.Service_Over, OrderTypeEnum.Service,
                        LineGreaterQuantity),
                // IsPartiallyWorked -> IsComplete/IsWorked (Service) ...depending on quantity
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Partial_OneLineOver, OrderTypeEnum.Service,
                        LineGreaterQuantity),
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.OneLineCompleted_Over, OrderTypeEnum.Service,
                        LineGreaterQuantity),
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_Partial, OrderTypeEnum.Service,
                        LineLowerQuantity),
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_NotPartial, OrderTypeEnum.Service,
                        LineEqualQuantity),
                new FromToStatusItem(OrderStatusEnum.IsPartiallyWorked, OrderStatusReasonCodeEnum.NotSet,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.Service_NotCompleted, OrderTypeEnum.Service,
                        LineLowerQuantity),
                // IsWorked -> IsComplete (Service) ...by reason code
                new FromToStatusItem(OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.Service_Partial,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_Partial, OrderTypeEnum.Service),
                new FromToStatusItem(OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.Service_LineCompleted,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_NotPartial, OrderTypeEnum.Service),
                new FromToStatusItem(OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.Service_Completed,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_NotPartial, OrderTypeEnum.Service),
                new FromToStatusItem(OrderStatusEnum.IsWorked, OrderStatusReasonCodeEnum.OneLineCompleted_Over,
                        OrderStatusEnum.IsComplete, OrderStatusReasonCodeEnum.OneLineCompleted_Over, OrderTypeEnum.Service)
            };
        }
        
        /// <summary>
        /// Returns the to-states open to the whole order and, when getLineStatus is true, one
        /// result per line in OrderLines. The order-level pass calls CheckConditions with a null
        /// line, so every quantity gate passes here and gated rows are only filtered in the
        /// per-line results.
        /// </summary>
        public static NextStatusOrderResult SuggestedNextStatus(OrderModel orderModel, bool getLineStatus = true)
        {
            // Rows whose from-state matches the order's status and reason exactly, for the order's
            // own type. Example: a Service order at IsWorked with reason Service_Partial matches
            // only the row leading to IsComplete with OneLineCompleted_Partial.
            var step1 = from o in s_nextStatusItems
                        where o.FromStatus.OrderStatus == orderModel.OrderStatusId
                           && o.FromStatus.ReasonCode == orderModel.OrderStatusReasonCodeId
                           && o.OrderType == orderModel.OrderTypeId //OrderType filter
                        select o;
            // Rows for the same status whose from-reason is NotSet, treated as valid from any
            // current reason. When the order's own reason is NotSet, this selects the same objects
            // as step1.
            var step2 = from o in s_nextStatusItems
                        where o.FromStatus.OrderStatus == orderModel.OrderStatusId
                           && o.FromStatus.ReasonCode == OrderStatusReasonCodeEnum.NotSet
                           && o.OrderType == orderModel.OrderTypeId //OrderType filter
                        select o;
            // Normal-type rows for the same status are offered to every order type, so a Breakdown
            // or Service order also gets the generic moves. Continuing the Service IsWorked
            // example, step2 finds nothing and this adds IsComplete with reason Normal, giving two
            // suggestions.
            var step3 = from o in s_nextStatusItems
                        where o.FromStatus.OrderStatus == orderModel.OrderStatusId
                           && o.FromStatus.ReasonCode == OrderStatusReasonCodeEnum.NotSet
                           && o.OrderType == OrderTypeEnum.Normal //OrderType filter
                        select o;

            // FromToStatusItem overrides no equality here, so Union compares references. A row
            // picked up by two steps, such as step1 and step2 for a NotSet reason or step2 and
            // step3 for a Normal order, appears once. The queries are deferred and only run at the
            // ToList below.
            var result = step1.Union(step2).Union(step3);

            // Passes a null line and isLineCheck false, so every row with no checks or with only
            // quantity checks survives. A Service order at IsReceive with reason NotSet gets all
            // eleven Service IsReceive rows plus the two Normal ones, thirteen to-states in all.
            var retVal = result.Distinct().Where(x => x.CheckConditions(orderModel, null, false))
                                    .Select(x => x.ToStatus).ToList();

            // Left empty when getLineStatus is false, so callers always get a list rather than
            // null.
            var retValLines = new List<NextStatusOrderLineResult>();
            if (getLineStatus)
            {
                // Each line goes through the two-model overload below, which matches on the line's
                // own status and reason. The lines come back in the order OrderLines yields them.
                retValLines.AddRange(orderModel.OrderLines.Select(line => SuggestedNextStatus(orderModel, line)));
            }

            // Bundles the order-level suggestions with the per-line results; the two lists are
            // filtered independently and may disagree.
            var retStatus = new NextStatusOrderResult
            {
                NextStatuses = retVal,
                LineStatuses = retValLines
            };

            return retStatus;
        }

        /// <summary>
        /// Line-level counterpart of the method above: the from-state comes from the line, but the
        /// order type still comes from the parent order, since lines carry no type of their own
        /// here. The line is read directly, so the null-line branches in the quantity gates are
        /// never reached through this path.
        /// </summary>
        public static NextStatusOrderLineResult SuggestedNextStatus(OrderModel orderModel, OrderLineModel lineModel)
        {
            // Exact match on the line's status and reason, for the parent order's type.
            var step1 = from o in s_nextStatusItems
                        where o.FromStatus.OrderStatus == lineModel.OrderStatusId
                           && o.FromStatus.ReasonCode == lineModel.OrderStatusReasonCodeId
                           && o.OrderType == orderModel.OrderTypeId //OrderType filter
                        select o;
            // NotSet-from rows for the line's status and the order's type, the wildcard case as at
            // order level.
            var step2 = from o in s_nextStatusItems
                        where o.FromStatus.OrderStatus == lineModel.OrderStatusId
                           && o.FromStatus.ReasonCode == OrderStatusReasonCodeEnum.NotSet
                           && o.OrderType == orderModel.OrderTypeId //OrderType filter
                        select o;
            // Normal-type rows for the line's status, offered to lines of any order type.
            var step3 = from o in s_nextStatusItems
                        where o.FromStatus.OrderStatus == lineModel.OrderStatusId
                           && o.FromStatus.ReasonCode == OrderStatusReasonCodeEnum.NotSet
                           && o.OrderType == OrderTypeEnum.Normal //OrderType filter
                        select o;

            // Same reference-based merge as the order-level method; it collapses rows that two
            // steps both select.
            var result = step1.Union(step2).Union(step3);

            // Here the quantity gates really run. Example: a Service line at IsReceive with reason
            // NotSet, requested 10 and completed 4, keeps the three unchecked Service rows and the
            // three LineLowerQuantity rows, and it drops the five Equal and Greater rows. The two
            // Normal rows are also kept, so it gets eight to-states.
            var retVal = result.Distinct().Where(x => x.CheckConditions(orderModel, lineModel, true))
                                    .Select(x => x.ToStatus).ToList();

            // Tags the suggestions with OrderLineId so the caller can pair each result with its
            // line.
            return new NextStatusOrderLineResult { NextStatuses = retVal, OrderLineId = lineModel.OrderLineId };
        }

        /// <summary>
        /// Entry point for the generic order base type. It converts to an OrderModel first, because
        /// the table lookups and the StatusCheckLine predicates work only on OrderModel and
        /// OrderLineModel.
        /// </summary>
        public static NextStatusOrderResult SuggestedNextStatus<TEntityLineType>(OrderModelBase<TEntityLineType> orderModel)
            where TEntityLineType : OrderLineModelBase, new()
        {
            // GetOrderModel supplies the status, reason, type and OrderLines that the lookups
            // read.
            var retValue = orderModel.GetOrderModel();
            // Calls the order overload with getLineStatus at its default of true, so per-line
            // results are always included on this path.
            NextStatusOrderResult retVal =  SuggestedNextStatus(retValue);

            return retVal;
        }

        /// <summary>
        /// One transition rule: moving from FromStatus to ToStatus is allowed for orders of
        /// OrderType when every entry in LineStatusChecks returns true. The lookups select rows
        /// only by FromStatus and OrderType; ToStatus is the value handed back to the caller.
        /// </summary>
        internal class FromToStatusItem
        {
            /// <summary>
            /// Matched on both its status and its reason; a reason of NotSet is picked up as a
            /// wildcard by the step2 and step3 queries.
            /// </summary>
            public StatusReasonGroup FromStatus { get; set; }
            /// <summary>
            /// Copied straight into the results, so a row's suggested reason code is whatever it
            /// was built with.
            /// </summary>
            public StatusReasonGroup ToStatus { get; set; }
            public OrderTypeEnum OrderType { get; set; }
            /// <summary>
            /// All entries must pass for the row to be offered. An empty list means unconditional.
            /// The setter is public, so null is possible and CheckConditions handles it.
            /// </summary>
            public List<StatusCheckLine> LineStatusChecks { get; set; }

            /// <summary>
            /// Starts every item with non-null groups and an empty check list. The other
            /// constructors chain here, which is why the constructor below can AddRange without a
            /// null check.
            /// </summary>
            public FromToStatusItem()
            {
                this.FromStatus = new StatusReasonGroup();
                this.ToStatus = new StatusReasonGroup();
                this.LineStatusChecks = new List<StatusCheckLine>();
            }
            /// <summary>
            /// Base for the other two constructors. It replaces the default groups with the given
            /// ones and appends any given checks to the list created by this(), so a null argument
            /// leaves an empty list.
            /// </summary>
            public FromToStatusItem(StatusReasonGroup fromStatus, StatusReasonGroup toStatus, OrderTypeEnum orderType,
                    List<StatusCheckLine> lineStatusChecks = null) : this()
            {
                this.FromStatus = fromStatus;
                this.ToStatus = toStatus;
                this.OrderType = orderType;
                // The checks are copied into this item's own list, so later changes to the
                // caller's list do not affect the row.
                if (lineStatusChecks != null) this.LineStatusChecks.AddRange(lineStatusChecks);
            }

            /// <summary>
            /// Builds both groups from separate status and reason values. The check list is
            /// optional; this is the overload chosen when a List argument is passed.
            /// </summary>
            public FromToStatusItem(OrderStatusEnum fromOrderStatus, OrderStatusReasonCodeEnum fromReasonCode,
                OrderStatusEnum toOrderStatus, OrderStatusReasonCodeEnum toReasonCode, OrderTypeEnum orderType,
                List<StatusCheckLine> lineStatusChecks = null)
                : this(new StatusReasonGroup(fromOrderStatus, fromReasonCode),
                       new StatusReasonGroup(toOrderStatus, toReasonCode), orderType, lineStatusChecks)
            {
            }
            /// <summary>
            /// Lets the table pass predicates as trailing method groups, such as LineEqualQuantity,
            /// instead of building a list. The array is wrapped in a new list before it is handed
            /// on.
            /// </summary>
            public FromToStatusItem(OrderStatusEnum fromOrderStatus, OrderStatusReasonCodeEnum fromReasonCode,
                OrderStatusEnum toOrderStatus, OrderStatusReasonCodeEnum toReasonCode, OrderTypeEnum orderType,
                params StatusCheckLine[] lineStatusChecks)
                : this(new StatusReasonGroup(fromOrderStatus, fromReasonCode),
                       new StatusReasonGroup(toOrderStatus, toReasonCode), 
                       orderType, 
                       new List<StatusCheckLine>(lineStatusChecks))
            { }

            /// <summary>
            /// Logical AND over LineStatusChecks: the first check that fails stops the loop and the
            /// row is rejected. The order and line models and the flag are passed through
            /// unchanged, so each check decides for itself how to treat a null line or an
            /// order-level call.
            /// </summary>
            public bool CheckConditions(OrderModel orderModel, OrderLineModel lineModel, bool isLineCheck)
            {
                // A null or empty list means the row has no conditions, so it is always allowed.
                if (LineStatusChecks == null || LineStatusChecks.Count == 0) return true;
                else
                {
                    foreach(var x in LineStatusChecks)
                    {
                        // Short-circuits: later checks are not evaluated once one returns false,
                        // so check order only affects how much work is done, not the result.
                        if (!x(orderModel, lineModel, isLineCheck)) return false;
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Signature shared by IsLine, IsOrder and the three quantity gates, so any of them can be
        /// listed as a row condition. lineCheck is false on the order-level pass and true on the
        /// per-line pass.
        /// </summary>
        public delegate bool StatusCheckLine(OrderModel orderModel, OrderLineModel lineModel, bool lineCheck);
    }
}
