/*
 * Immutable snapshot with the same fields and constructor argument order as WebPriceParameters,
 * built either from full values or by copying another snapshot while replacing its LessPrice; it
 * has no GetKey method.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities;

public class WebPriceSnapshotParameters : IWebPriceSnapshotParameters 
{
    /// <summary>
    /// Copies all source fields except LessPrice, which comes from the argument; e.g. passing null
    /// yields a copy with LessPrice empty while the other eleven values stay as in the source.
    /// </summary>
    public WebPriceSnapshotParameters(IWebPriceSnapshotParameters source, double? lessPrice)
        : this(source.ShopId, source.OfferId, source.Sku, source.WebMarketingPrice, source.WebOzonCardPrice, source.WebOutOfStock, source.Price, source.MarketingPrice, source.MarketingSellerPrice, source.OutOfStock, source.WebRateCount, lessPrice)
    {
    }
    
    /// <summary>
    /// The rateCount argument is stored as WebRateCount; matching the WebPriceParameters argument
    /// order lets the same argument list build either type.
    /// </summary>
    public WebPriceSnapshotParameters(string shopId, string offerId, long sku, double webMarketingPrice, double? webOzonCardPrice, bool webOutOfStock, double price, double marketingPrice, double marketingSellerPrice, bool outOfStock, int? rateCount, double? lessPrice)
    {
        ShopId = shopId;
        Sku = sku;
        WebMarketingPrice = webMarketingPrice;
        WebOzonCardPrice = webOzonCardPrice;
        WebOutOfStock = webOutOfStock;
        Price = price;
        OfferId = offerId;
        MarketingSellerPrice = marketingSellerPrice;
        MarketingPrice = marketingPrice;
        OutOfStock = outOfStock;
        WebRateCount = rateCount;
        LessPrice = lessPrice;
    }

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
