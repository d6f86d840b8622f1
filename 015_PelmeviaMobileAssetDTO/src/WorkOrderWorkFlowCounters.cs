/*
 * Tallies the unit-of-work assignments of order lines by state so that a completion status can be
 * derived from them. CalculatePotentialOrderLineCompletionStatus creates one instance and calls
 * IncrementCounts once for its own line. It then returns null if any invalid entry was counted or
 * the total is zero; otherwise it compares ClosedCompleteCount with
 * GetEffectiveTotalWithoutDeleted. The counters add up across calls, because no method resets
 * them.
 */
namespace Pelmevia.MobileAsset.DTO
{
    namespace WorkOrder
    {
        public class WorkOrderWorkFlowCounters
        {
            public int InvalidModelStateCount { get; set; }
            public int InDraftModeCount { get; set; }
            public int StartedCount { get; set; }
            public int IncompleteCount { get; set; }
            public int ClosedCompleteCount { get; set; }
            public int DeletedCount { get; set; }
            public int TotalCountIncludingDeleted { get; set; }

            /// <summary>
            /// 
            /// </summary>
            /// <returns></returns>
            public int GetEffectiveTotalWithoutDeleted()
            {
                // Invalid entries stay in the total. For example, three assignments with one
                // deleted give 2.
                var totalCountExclusiveOfDeletedRows = (this.TotalCountIncludingDeleted - this.DeletedCount);

                return totalCountExclusiveOfDeletedRows;
            }


            /// <summary>
            /// Returns this instance, typed as object.
            /// </summary>
            public object IncrementCounts(WorkOrderLineItemModel forOrderLineItem)
            {

                // A null line, a line with no assignments, or a line with a non-positive asset id
                // or quantity adds one invalid entry to the total. Its assignments are then not
                // examined.
                if (forOrderLineItem == null)
                {
                    InvalidModelStateCount += 1;
                    TotalCountIncludingDeleted += 1;

                    return this;
                }


                bool hasAnyRowsInWorkUnits =
                    (forOrderLineItem.UnitOfWorkAssignments?.Count ?? 0) > 0;


                if (!hasAnyRowsInWorkUnits)
                {
                    InvalidModelStateCount += 1;
                    TotalCountIncludingDeleted += 1;

                    return this;
                }



                decimal quantityRequested =
                    forOrderLineItem.QuantityRequested;

                int groupedAssetId =
                    forOrderLineItem.AssetId;


                if ((groupedAssetId <= 0) || (quantityRequested <= 0))
                {
                    InvalidModelStateCount += 1;
                    TotalCountIncludingDeleted += 1;


                    return this;
                }


                // Each assignment adds one to the total and one to exactly one bucket. For
                // example, null, deleted, completed and open entries give a total of 4 and one
                // each.
                foreach (var unitOfWorkChildEntry in forOrderLineItem.UnitOfWorkAssignments)
                {
                    TotalCountIncludingDeleted += 1;

                    if (unitOfWorkChildEntry == null)
                    {
                        InvalidModelStateCount += 1;

                        continue;
                    }


                    var isRowMarkedAsDeleted = unitOfWorkChildEntry.IsUnitOfWorkDeletedByWorkFlow;

                    // The deleted flag is checked before completion, so a completed row that is
                    // also deleted counts only as deleted.
                    if (isRowMarkedAsDeleted)
                    {
                        DeletedCount += 1;
                    }
                    else
                    {
                        if (unitOfWorkChildEntry.UnitOfWorkAssignmentCompleted)
                        {
                            ClosedCompleteCount += 1;
                        }
                        else
                        {
                            IncompleteCount += 1;
                        }

                    }



                }


                return this;
            }





        }
    }
}
