/*
 * Immutable record of a shop, SKU, integer Rate and timestamp, with a copy constructor that reads
 * the same four fields from another IReviewParameters; it defines no key.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities;

public class ReviewParameters : IReviewParameters
{
    public ReviewParameters(string shopId, long sku, int rate, DateTime dateTime) 
    {
        ShopId = shopId;
        Sku = sku;
        Rate = rate;
        DateTime = dateTime;
    }
    
    public ReviewParameters(IReviewParameters source) : this(source.ShopId, source.Sku, source.Rate, source.DateTime)
    {
    }
    
    public string ShopId { get; }
    public long Sku { get; }
    public int Rate { get; }
    public DateTime DateTime { get; }
}
