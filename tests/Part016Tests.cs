using System.Collections.Generic;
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
    }
}
