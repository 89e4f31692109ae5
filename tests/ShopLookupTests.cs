/*
 * Checks that the shop dictionaries keep only rows whose shop id matches the shop, key them by
 * sku, and throw when a sku repeats within the shop.
 */
using System.Linq.Expressions;
using Common.Define.Domain.Misc.Shops;
using PRILEVIA.Define.Services.DataManagement;
using PRILEVIA.Define.Services.DataManagement.Entities;

namespace DataManagement.Tests;

public class ShopLookupTests
{
    private static readonly BaseShopInfo Shop = new("A");
    private readonly FakeDataManager _manager = new();

    private IReadOnlyDictionary<long, IWebPriceEntity> WebPrices(params IWebPriceEntity[] rows)
    {
        // Mimics a query by compiling the expression passed as the first argument and filtering
        // the rows with it, so the shop filter here comes from GetWebPriceDictionary's predicate.
        _manager.Answer = (method, args) => rows.Where(((Expression<Func<IWebPriceEntity, bool>>)args![0]!).Compile()).ToArray();
        return _manager.Session<IReadOnlyDataSession>().GetWebPriceDictionary(Shop);
    }

    private IReadOnlyDictionary<long, IRateEntity> Rates(params IRateEntity[] rows)
    {
        // Returns every row whatever the arguments, so the shop filter for rates must happen
        // inside GetRateDictionary.
        _manager.Answer = (method, args) => new FakeDataSet<IRateEntity, RateKey>(rows);
        return _manager.Session<IGlobalDataReadSession>().GetRateDictionary(Shop);
    }

    [Fact]
    public void Dictionaries_HoldOnlyTheShopsRows_KeyedBySku()
    {
        var web = new WebPriceRow("A", 1);
        var rate = new RateRow("A", 1);

        // "a" differs from "A" only in case and is still left out.
        var webPrices = WebPrices(web, new WebPriceRow("B", 1), new WebPriceRow("a", 2));
        var rates = Rates(rate, new RateRow("B", 1), new RateRow("a", 2));

        Assert.Same(web, Assert.Single(webPrices.Values));
        Assert.Same(web, webPrices[1]);
        Assert.Same(rate, Assert.Single(rates.Values));
        Assert.Same(rate, rates[1]);
    }

    [Fact]
    public void Dictionaries_ThrowOnARepeatedSkuWithinTheShop()
    {
        // Two rows with the same shop and sku must raise ArgumentException rather than one
        // replacing the other.
        Assert.Throws<ArgumentException>(() => WebPrices(new WebPriceRow("A", 1), new WebPriceRow("A", 1)));
        Assert.Throws<ArgumentException>(() => Rates(new RateRow("A", 1), new RateRow("A", 1)));
    }
}
