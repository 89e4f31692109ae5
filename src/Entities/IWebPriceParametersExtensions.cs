/*
 * Extension methods compute two discount percentages from a web price record's price fields,
 * returning null when an input needed for the division is missing or zero.
 */
using Lib.NetExtension.Extensions;

namespace PRILEVIA.Define.Services.DataManagement.Entities;

public static class IWebPriceParametersExtensions
{
    /// <summary>
    /// Uses the card price if present, else the web marketing price; e.g. MarketingSellerPrice 900,
    /// card price 810 and Price 1000 give (900-810)/1000*100 = 9. The result is negative when that
    /// price exceeds MarketingSellerPrice.
    /// </summary>
    public static double? GetOzonDiscountPercent(this IWebPriceParameters me, int roundTo = 2)
    {
        double price = me.WebOzonCardPrice ?? me.WebMarketingPrice;
        
        double defaultPrice = me.Price;
        double marketingSellerPrice = me.MarketingSellerPrice;

        if (price <= 0 || marketingSellerPrice == 0 || defaultPrice == 0)
            return null;

        return ((marketingSellerPrice - price) / defaultPrice * 100).MathRound(roundTo);
    }

    /// <summary>
    /// Compares Price with the card price only; e.g. Price 1000 and card price 810 give 19. A
    /// missing card price or a zero Price yields null.
    /// </summary>
    public static double? GetTotalDiscountPercent(this IWebPriceParameters me, int roundTo = 2)
    {
        double price = me.Price;
        
        if(me.WebOzonCardPrice is null || price == 0)
            return null;
        
        return ((price - me.WebOzonCardPrice.Value) / price * 100).MathRound(roundTo);
    }
}
