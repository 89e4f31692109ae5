/*
 * Immutable snapshot of a product's price fields by shop, SKU and offer, with the same fields as
 * ProductPriceParameters but no GetKey method.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities;

public class ProductPriceSnapshotParameters : IProductPriceSnapshotParameters 
{
    /// <summary>
    /// Copies every field of the source, OperatorCommission included, through the full constructor.
    /// </summary>
    public ProductPriceSnapshotParameters(IProductPriceSnapshotParameters source, double? lessPrice)
        : this(source.ShopId, source.OfferId, source.Sku, source.Price, source.MarketingPrice, source.MarketingSellerPrice, source.OperatorCommission)
    {
    }
    
    /// <summary>
    /// Price is required; the marketing price, seller price and commission can each be null.
    /// </summary>
    public ProductPriceSnapshotParameters(string shopId, string offerId, long sku, double price, double? marketingPrice, double? marketingSellerPrice, double? operatorCommission)
    {
        ShopId = shopId;
        Sku = sku;
        Price = price;
        MarketingPrice = marketingPrice;
        MarketingSellerPrice = marketingSellerPrice;
        OfferId = offerId;
        OperatorCommission = operatorCommission;
    }
    
    public string ShopId { get; }
    public long Sku { get; }
    public string OfferId { get; }
    public double Price { get; }
    public double? MarketingSellerPrice { get; }
    public double? MarketingPrice { get; }
    public double? OperatorCommission { get; }
}
