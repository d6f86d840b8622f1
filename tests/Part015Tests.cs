using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Kendo.DynamicLinq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.Classes;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.Transactions;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.DTO.WorkOrder;
using Xunit;

namespace Pelmevia.Tests
{
    public class Part015Tests
    {
        [Fact]
        public void OnDateFilter_IsAppendedWithTheDateOnly_AndSkippedForTheMaxValueYear()
        {
            var list = new List<Filter>();
            list.AppendOnDateOrNotOnDateFilter("DueDate", true, new DateTime(2024, 3, 5, 17, 45, 0))
                .AppendOnDateOrNotOnDateFilter("DueDate", false, DateTime.MaxValue);

            var f = Assert.Single(list);
            Assert.Equal("DueDate", f.Field);
            Assert.Equal("on date", f.Operator);
            Assert.Equal(new DateTime(2024, 3, 5).ToString("o"), f.Value);
            Assert.Null(((List<Filter>)null).AppendOnDateOrNotOnDateFilter("DueDate", false, DateTime.Today));
        }

        [Fact]
        public void OnDateAndNotOnDateFilters_MapToEqualAndNotEqual()
        {
            var day = new DateTime(2024, 3, 5);
            var list = new List<Filter>().AppendOnDateOrNotOnDateFilter("DueDate", true, day).AppendOnDateOrNotOnDateFilter("DueDate", false, day);

            var mapped = list.ConvertAll(f => GridRequestModel.DefaultUserInterfaceCentricDateTimeConversionIntercept(day, f.Operator, null).MappedFromOperator);

            Assert.Equal(new[] { "==", "!=" }, mapped);
        }

        [Fact]
        public void KendoFilter_WithAnOrGroupAsItsOnlyChild_KeepsTheOrLogicAndEveryLevel()
        {
            var inner = new Filter { Logic = "or", Filters = new[] { new Filter { Field = "B", Operator = "eq", Value = 2 } } };
            var or = new Filter { Logic = "or", Filters = new[] { new Filter { Field = "A", Operator = "eq", Value = 1 }, inner } };
            TopLevelFilterType top = new Filter { Logic = "and", Filters = new[] { or } };

            Assert.Equal("or", top.Logic);
            Assert.Equal(new[] { "A", "B" }, top.Filters.Where(f => f.Field != null).Select(f => f.Field));
            Assert.Equal("or", ((TopLevelFilterType)or).Logic);
        }

        [Fact]
        public void AlphabetCalculator_CountsInLetters_AndCarriesIntoASecondLetter()
        {
            var upper = new AlphabetCalculatorModel();
            Assert.Equal("A", upper.GetContentGenerated(0));
            Assert.Equal("Z", upper.GetContentGenerated(25));
            Assert.Equal("AA", upper.GetContentGenerated(26));
            Assert.Equal("AA", upper.NextSeed);

            var lower = new AlphabetCalculatorModel { CharacterSet = "Lower case", Step = 2 };
            Assert.Equal("e", lower.GetContentGenerated(2));
        }

        [Fact]
        public void WorkOrderStatus_FoldsClosedAndNewStatuses_AndADeletedOrderStaysDeleted()
        {
            var order = new WorkOrderSaveRequestModel();
            order.WtDatabaseRecordStatus = WtDatabaseRecordStatus.Closed;
            Assert.Equal(WtDatabaseRecordStatus.CloseWorkOrderIncomplete, order.WtDatabaseRecordStatus);
            order.WtDatabaseRecordStatus = WtDatabaseRecordStatus.New;
            Assert.Equal(WtDatabaseRecordStatus.Opened, order.WtDatabaseRecordStatus);

            Assert.Equal(WtDatabaseRecordStatus.Deleted, order.MarkWorkOrderAsDeleted().ReOpenWorkOrder().WtDatabaseRecordStatus);
        }

        [Fact]
        public void TrackByDateCode_IsKeptToTheMinuteInUtc_AndALocalTimeIsRefused()
        {
            var key = new BasicTransItemAndLocationKeyModel();
            key.SetTrackByDateCodeUtc(new DateTime(2020, 1, 2, 10, 15, 42, 700, DateTimeKind.Utc));
            Assert.Equal("2020-01-02T10:15:00.0000000Z", key.TrackByParameters[(int)Pelmevia.Common.Interface.WtTrackbyTypeIdEnum.DateCode]);

            Assert.Throws<ArgumentException>(() => key.SetTrackByDateCodeUtc(new DateTime(2020, 1, 2, 10, 15, 0, DateTimeKind.Local)));
            Assert.Throws<ArgumentNullException>(() => key.SetTrackByParameter(1002, ""));
        }

        [Fact]
        public void OnDateFilter_WithATimeZone_CoversTheWholeLocalDay()
        {
            // 06:30Z on 5 March is 15:30 on 5 March in Tokyo (UTC+9, no daylight saving); the day there runs
            // from 4 March 15:00Z to 5 March 15:00Z.
            var r = GridRequestModel.DefaultUserInterfaceCentricDateTimeConversionIntercept(
                new DateTime(2024, 3, 5, 6, 30, 0, DateTimeKind.Utc), "on date", new TimeZoneInfoId("Asia/Tokyo"));

            Assert.Equal(">=", r.MappedFromOperator);
            Assert.Equal("<", r.TwinUpperOperator);
            Assert.Equal(new DateTime(2024, 3, 4, 15, 0, 0, DateTimeKind.Utc), r.ValueAfterConvertingTimeZone);
            Assert.Equal(new DateTime(2024, 3, 5, 15, 0, 0, DateTimeKind.Utc), r.ValueFortwinUpperOperator);
        }

        [Fact]
        public void WorkOrder_WithItsRemainingTasksDone_MayBeCompleted_AndADeletedTaskIsLeftOut()
        {
            var line = new WorkOrderLineItemModel { AssetId = 5, QuantityRequested = 1 };
            line.UnitOfWorkAssignments.Add(new WorkOrderLineItemModel.UnitOfWorkAssignmentModel { UnitOfWorkAssignmentCompleted = true });
            line.UnitOfWorkAssignments.Add(new WorkOrderLineItemModel.UnitOfWorkAssignmentModel { IsUnitOfWorkDeletedByWorkFlow = true });
            var order = new WorkOrderSaveRequestModel { OrderStatusEnum = OrderStatusEnum.Open };
            order.WorkOrderLineItems.Add(line);

            Assert.Equal(OrderStatusEnum.Completed, line.CalculateLineItemNextStatusFromUnitOfWorkAssignments());

            var next = order.CalculateAllowedNextStatusBasedOnCurrentState();
            Assert.Contains(OrderStatusEnum.Completed, next);
            Assert.Contains(OrderStatusEnum.Deleted, next);
            Assert.DoesNotContain(OrderStatusEnum.Open, next);
        }

        [Fact]
        public void EmployeeRecord_WithClocksRateHistoryAndClockDetails_BinarySerializesWhole()
        {
            var employee = new TimeEmployeeVirtualDtoModel
            {
                EmployeeNumber = "E-1",
                TimeEmployeeClocks = new List<TimeEmployeeClockModel> { new TimeEmployeeClockModel { SN = "C-9" } },
                TimeEmployeeRateHistories = new List<TimeEmployeeRateHistoryModel> { new TimeEmployeeRateHistoryModel { RateDecrypted = "12.50" } },
                TimeEmployeeClockDetails = new TimeEmployeeClockDetailsModel { DisplayName = "Ann" },
            };

            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, employee);
                stream.Position = 0;
                var copy = (TimeEmployeeVirtualDtoModel)formatter.Deserialize(stream);

                Assert.Equal("C-9", copy.TimeEmployeeClocks[0].SN);
                Assert.Equal("12.50", copy.TimeEmployeeRateHistories[0].RateDecrypted);
                Assert.Equal("Ann", copy.TimeEmployeeClockDetails.DisplayName);
            }
        }

        [Fact]
        public void PayrollExportTemplate_WithAMissingOrMalformedLayout_IsNotValid()
        {
            Assert.True(new PayrollExportTemplateModel { XmlSchema = "<export><column name=\"Hours\" /></export>" }.IsValid());
            Assert.False(new PayrollExportTemplateModel { XmlSchema = "<export><column>" }.IsValid());
            Assert.False(new PayrollExportTemplateModel().IsValid());
        }

        [Fact]
        public void OrderSubtype_FromItsRecord_KeepsItsOrderTypeId()
        {
            var dto = OrderSubtypeModel.NewModel(new Pelmevia.MobileAsset.Model.WtOrderSubtype { OrderSubtypeId = 7, OrderTypeId = 3, OrderSubtypeName = "Repair" });

            Assert.Equal(7, dto.OrderSubtypeId);
            Assert.Equal(3, dto.OrderTypeId);
        }
    }
}
