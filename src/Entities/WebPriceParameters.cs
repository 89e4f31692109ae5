/*
 * Immutable web price record pairing the Web-prefixed fields (marketing price, optional card
 * price, stock flag, optional rating count) with Price, MarketingPrice, MarketingSellerPrice,
 * OutOfStock and an optional LessPrice. As an IWebPriceParameters it can be passed to the discount
 * extensions, and GetKey derives a WebPriceKey from shop and SKU.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities;

public class WebPriceParameters : IWebPriceParameters
{
    /// <summary>
    /// Copies every source field, passing source.WebRateCount into the rateCount parameter and
    /// keeping source.LessPrice.
    /// </summary>
    public WebPriceParameters(IWebPriceParameters source)
        : this(source.ShopId, source.OfferId, source.Sku, source.WebMarketingPrice, source.WebOzonCardPrice, source.WebOutOfStock, source.Price, source.MarketingPrice, source.MarketingSellerPrice, source.OutOfStock, source.WebRateCount, source.LessPrice)
    {
    }
    
    /// <summary>
    /// The rateCount argument becomes WebRateCount; only the card price, rating count and LessPrice
    /// are nullable, the other prices are required.
    /// </summary>
    public WebPriceParameters(string shopId, string offerId, long sku, double webMarketingPrice, double? webOzonCardPrice, bool webOutOfStock, double price, double marketingPrice, double marketingSellerPrice, bool outOfStock, int? rateCount, double? lessPrice)
    {
        ShopId = shopId;
        Sku = sku;
        WebMarketingPrice = webMarketingPrice;
        WebOzonCardPrice = webOzonCardPrice;
        WebOutOfStock = webOutOfStock;
        Price = price;
        OfferId = offerId;
        MarketingPrice = marketingPrice;
        MarketingSellerPrice = marketingSellerPrice;
        OutOfStock = outOfStock;
        WebRateCount = rateCount;
        LessPrice = lessPrice;
    }

    /// <summary>
    /// Key from ShopId and Sku only, so two records for one SKU in one shop produce equal keys.
    /// </summary>
    public WebPriceKey GetKey()
        => new(this);
    
    public string ShopId { get; }
    public long Sku { get; }
    public double WebMarketingPrice { get; }
    public double? WebOzonCardPrice { get; }
    public bool WebOutOfStock { get; }
    public string OfferId { get; }
    public double Price { get; }
    public double MarketingSellerPrice { get; }
    public double MarketingPrice { get; }
    public bool OutOfStock { get; }
    public int? WebRateCount { get; }
    public double? LessPrice { get; }
}
