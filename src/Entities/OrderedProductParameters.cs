/*
 * Immutable set of an ordered product's identity and price fields; the copy constructor takes its
 * values from another IOrderedProductParameters, and GetKey derives the OrderedProductKey.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities;

public class OrderedProductParameters : IOrderedProductParameters
{
    /// <summary>
    /// Reads each source property once and forwards it to the full constructor, so the new object
    /// holds the values the source had at that moment.
    /// </summary>
    public OrderedProductParameters(IOrderedProductParameters source)
        : this(source.ShopId, source.Sku, source.OrderId, source.OfferId, source.Price, source.MarketingPrice, source.OperatorCommission, source.WebMarketingPrice, source.WebOzonCardPrice)
    {
    }
    
    /// <summary>
    /// Takes shopId, sku and orderId first, then offerId and the prices; only the two web prices
    /// are nullable, the other prices are required.
    /// </summary>
    public OrderedProductParameters(string shopId, long sku, long orderId, string offerId, double price, double marketingPrice, double operatorCommission, double? webMarketingPrice, double? webOzonCardPrice)
    {
        ShopId = shopId;
        Sku = sku;
        OrderId = orderId;
        MarketingPrice = marketingPrice;
        OperatorCommission = operatorCommission;
        Price = price;
        WebMarketingPrice = webMarketingPrice;
        WebOzonCardPrice = webOzonCardPrice;
        OfferId = offerId;
    }
    
    /// <summary>
    /// Builds the key through the key's interface constructor, taking ShopId, Sku and OrderId from
    /// this object.
    /// </summary>
    public OrderedProductKey GetKey()
        => new(this);

    public string ShopId { get; }
    public long Sku { get; }
    public long OrderId { get; }
    public double Price { get; }
    public double MarketingPrice { get; }
    public double OperatorCommission { get; }
    public double? WebMarketingPrice { get; }
    public double? WebOzonCardPrice { get; }

    public string OfferId { get; }
    
}
