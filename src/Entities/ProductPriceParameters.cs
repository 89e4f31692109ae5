/*
 * Immutable product price record with a required price and an optional marketing price, seller
 * price and operator commission; GetKey derives a ProductPriceKey from shop and SKU.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities;

public class ProductPriceParameters : IProductPriceParameters
{
    /// <summary>
    /// Copies the source but takes the commission from the argument instead of
    /// source.OperatorCommission, so callers can attach or replace a commission; passing null
    /// leaves it empty.
    /// </summary>
    public ProductPriceParameters(IProductPriceParameters source, double? operatorCommission)
        : this(source.ShopId, source.OfferId, source.Sku, source.Price, source.MarketingPrice, source.MarketingSellerPrice, operatorCommission)
    {
    }
    
    /// <summary>
    /// Only Price is required; MarketingPrice, MarketingSellerPrice and OperatorCommission may each
    /// be null.
    /// </summary>
    public ProductPriceParameters(string shopId, string offerId, long sku, double price, double? marketingPrice, double? marketingSellerPrice, double? operatorCommission)
    {
        ShopId = shopId;
        Sku = sku;
        Price = price;
        OfferId = offerId;
        MarketingPrice = marketingPrice;
        MarketingSellerPrice = marketingSellerPrice;
        OperatorCommission = operatorCommission;
    }

    public ProductPriceKey GetKey()
        => new(this);
    
    public string ShopId { get; }
    public long Sku { get; }
    public string OfferId { get; }
    public double Price { get; }
    public double? MarketingSellerPrice { get; }
    public double? MarketingPrice { get; }
    public double? OperatorCommission { get; }
}
