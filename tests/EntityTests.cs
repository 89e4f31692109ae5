/*
 * Checks the key types' value equality and text form, and that GetKey on each entity equals a key
 * built from the same values. It also checks that copy constructors carry every public property
 * over, apart from one taken from an argument.
 */
using PRILEVIA.Define.Services.DataManagement.Entities;

namespace DataManagement.Tests;

public class EntityTests
{
    /// <summary>
    /// A fixed time, so MinRetailPriceViolationKey values can be compared exactly.
    /// </summary>
    private static readonly DateTime Seen = new(2026, 3, 1, 12, 0, 0);

    [Fact]
    public void Keys_AreEqualOnAllFields_AndUnequalWhenOneDiffers()
    {
        Assert.Equal(new WebPriceKey("A", 42), new WebPriceKey("A", 42));
        // Shop ids compare case-sensitively: "A" and "a" give unequal keys.
        Assert.True(new WebPriceKey("A", 42) != new WebPriceKey("a", 42));
        Assert.True(new ProductPriceKey("A", 42) == new ProductPriceKey("A", 42));
        Assert.NotEqual(new ProductPriceKey("A", 42), new ProductPriceKey("A", 43));
        Assert.True(new RateKey("A", 42) == new RateKey("A", 42));
        Assert.NotEqual(new RateKey("A", 42), new RateKey("a", 42));
        Assert.True(new OrderedProductKey("A", 42, 7) == new OrderedProductKey("A", 42, 7));
        Assert.True(new OrderedProductKey("A", 42, 7) != new OrderedProductKey("A", 42, 8));
        Assert.True(new MinRetailPriceViolationKey("A", 42, Seen) == new MinRetailPriceViolationKey("A", 42, Seen));
        // The time is part of the key, and one second apart is enough to make two keys differ.
        Assert.True(new MinRetailPriceViolationKey("A", 42, Seen) != new MinRetailPriceViolationKey("A", 42, Seen.AddSeconds(1)));
    }

    [Fact]
    public void Keys_PrintShopThenSku_OrderBeforeSku()
    {
        Assert.Equal("A:42", new WebPriceKey("A", 42).ToString());
        // The third constructor argument prints between shop and sku, after the colon and before
        // the slash.
        Assert.Equal("A:7/42", new OrderedProductKey("A", 42, 7).ToString());
    }

    [Fact]
    public void GetKey_EqualsTheKeyBuiltFromTheSameValues()
    {
        Assert.Equal(new WebPriceKey("A", 42), new WebPriceRow("A", 42).GetKey());
        Assert.Equal(new RateKey("A", 42), new RateRow("A", 42).GetKey());
        Assert.Equal(new ProductPriceKey("A", 42), new ProductPriceParameters("A", "o", 42, 1, 2, 3, 4).GetKey());
        Assert.Equal(new OrderedProductKey("A", 42, 7), new OrderedProductParameters("A", 42, 7, "o", 1, 2, 3, 4, 5).GetKey());
        Assert.Equal(new MinRetailPriceViolationKey("A", 42, Seen), new MinRetailPriceViolationParameters("A", 42, Seen).GetKey());
    }

    [Fact]
    public void CopyConstructors_KeepEveryFieldInItsPlace()
    {
        var web = new WebPriceParameters("A", "o", 42, 1, 2, true, 3, 4, 5, false, 6, 7);
        var webSnapshot = new WebPriceSnapshotParameters("A", "o", 42, 1, 2, true, 3, 4, 5, false, 6, 7);
        var price = new ProductPriceParameters("A", "o", 42, 1, 2, 3, 4);
        var priceSnapshot = new ProductPriceSnapshotParameters("A", "o", 42, 1, 2, 3, 4);
        var ordered = new OrderedProductParameters("A", 42, 7, "o", 1, 2, 3, 4, 5);
        var rate = new RateParameters("A", 42, 1, 2, 3, 4);
        var review = new ReviewParameters("A", 42, 5, Seen);

        AssertCopied(web, new WebPriceParameters(web));
        // No property is excluded, so every compared property must still equal the source's even
        // though 9 is passed.
        AssertCopied(priceSnapshot, new ProductPriceSnapshotParameters(priceSnapshot, 9));
        AssertCopied(ordered, new OrderedProductParameters(ordered));
        AssertCopied(rate, new RateParameters(rate));
        AssertCopied(review, new ReviewParameters(review));

        var webSnapshotCopy = new WebPriceSnapshotParameters(webSnapshot, 9);
        // LessPrice comes from the second argument, so it alone is skipped here and then checked
        // to be 9.
        AssertCopied(webSnapshot, webSnapshotCopy, nameof(IWebPriceSnapshotParameters.LessPrice));
        Assert.Equal(9, webSnapshotCopy.LessPrice);

        var priceCopy = new ProductPriceParameters(price, null);
        // OperatorCommission likewise comes from the argument, which here is null.
        AssertCopied(price, priceCopy, nameof(IProductPriceParameters.OperatorCommission));
        Assert.Null(priceCopy.OperatorCommission);
    }

    /// <summary>
    /// Reads each public property of the source's runtime type from both objects and compares the
    /// boxed values. The copy must be of that type for GetValue to succeed, and takenFromArgument
    /// names the one property left out.
    /// </summary>
    private static void AssertCopied(object source, object copy, string? takenFromArgument = null)
    {
        foreach (var property in source.GetType().GetProperties().Where(p => p.Name != takenFromArgument))
            Assert.Equal(property.GetValue(source), property.GetValue(copy));
    }
}
