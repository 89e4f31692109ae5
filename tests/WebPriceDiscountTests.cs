/*
 * Checks the discount maths on web prices with worked values; the helper fixes every argument
 * except the four prices involved.
 */
using PRILEVIA.Define.Services.DataManagement.Entities;

namespace DataManagement.Tests;

public class WebPriceDiscountTests
{
    private static WebPriceParameters Web(double webMarketingPrice, double? cardPrice, double price, double sellerPrice)
        => new("A", "o", 42, webMarketingPrice, cardPrice, false, price, 1100, sellerPrice, false, null, null);

    [Fact]
    public void OzonDiscount_IsTheSellerToCardGapOverPrice()
    {
        // (1000 − 800) / 1250 = 16%; with no card price the first price stands in: (1000 − 900) /
        // 1250 = 8%.
        Assert.Equal(16, Web(900, 800, 1250, 1000).GetOzonDiscountPercent());
        Assert.Equal(8, Web(900, null, 1250, 1000).GetOzonDiscountPercent());
    }

    [Fact]
    public void OzonDiscount_IsNullWithoutAPositivePriceOrNonzeroDivisors()
    {
        // A null card with a zero first price, a negative card, a zero seller price or a zero
        // price each give null.
        Assert.Null(Web(0, null, 1250, 1000).GetOzonDiscountPercent());
        Assert.Null(Web(900, -1, 1250, 1000).GetOzonDiscountPercent());
        Assert.Null(Web(900, 800, 1250, 0).GetOzonDiscountPercent());
        Assert.Null(Web(900, 800, 0, 1000).GetOzonDiscountPercent());
    }

    [Fact]
    public void TotalDiscount_IsTheCardGapOverPrice_OrNull()
    {
        // (1250 − 1000) / 1250 = 20%, and no card price gives null.
        Assert.Equal(20, Web(900, 1000, 1250, 1000).GetTotalDiscountPercent());
        Assert.Null(Web(900, null, 1250, 1000).GetTotalDiscountPercent());
        Assert.Null(Web(900, 1000, 0, 1000).GetTotalDiscountPercent());
    }

    [Fact]
    public void Discounts_RoundToTheGivenDigits()
    {
        var web = Web(900, 900, 1300, 1000);

        // (1000 − 900) / 1300 = 7.692… gives 7.69 at the default digits, and (1300 − 900) / 1300 =
        // 30.769… gives 30.8 at one digit.
        Assert.Equal(7.69, web.GetOzonDiscountPercent());
        Assert.Equal(30.8, web.GetTotalDiscountPercent(1));
    }
}
