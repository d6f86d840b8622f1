using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Pelmevia.MobileAsset.Model;
using Xunit;

namespace Pelmevia.Tests
{
    public class Part016Tests
    {
        // EntitiesExtensions.Clone (what the entity copies rest on): a new entity with the same values, whose related
        // objects and collections are the source's own, as the class's comment says.
        [Fact]
        public void Clone_CopiesValues_AndSharesRelatedObjectsAndCollections()
        {
            var assetType = new WtAssetType();
            var asset = new WtAsset { AssetId = 7, AssetTag = "A-7", AssetType = assetType };

            var copy = asset.Clone();

            Assert.NotSame(asset, copy);
            Assert.Equal(7, copy.Id);
            Assert.Equal("A-7", copy.AssetTag);
            Assert.Same(assetType, copy.AssetType);
            Assert.Same(asset.AssetTransaction, copy.AssetTransaction);
        }

        // Entity Framework materializes a stored procedure's rows (as SqlQuery and function imports do) from a
        // reader holding one column per property; here a sales order not yet completed, so DateComplete is null.
        [Fact]
        public void SalesOrderRows_OfAnOrderNotYetCompleted_AreMaterialized()
        {
            Assert.Null(MaterializeOneOrderRow<WtSpNewsfeedICSalesOrderInfoForCreationResult>().DateComplete);
            Assert.Null(MaterializeOneOrderRow<WtSpNewsfeedICSalesOrderInfoResult>().DateComplete);
        }

        static T MaterializeOneOrderRow<T>()
        {
            var table = new DataTable();
            foreach (var property in typeof(T).GetProperties())
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            var row = table.NewRow();
            foreach (var name in new[] { "DateStarted", "DateDue", "CreateDate", "LastUpdatedDate" })
                row[name] = new DateTime(2024, 3, 5, 9, 0, 0);
            row["OrderId"] = 12;
            row["OrderNumber"] = "SO-12";
            table.Rows.Add(row);

            var model = new DbModelBuilder().Build(new DbProviderInfo("System.Data.SqlClient", "2008")).Compile();
            using (var connection = new SqlConnection())
            using (var context = model.CreateObjectContext<ObjectContext>(connection))
            using (var reader = table.CreateDataReader())
            {
                var rows = context.Translate<T>(reader).ToList();
                return Assert.Single(rows);
            }
        }
    }
}
