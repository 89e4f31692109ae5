/*
 * Immutable carrier of a violation's shop, SKU and timestamp, which GetKey turns into the matching
 * MinRetailPriceViolationKey.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities;

public class MinRetailPriceViolationParameters : IMinRetailPriceViolationParameters
{
    public MinRetailPriceViolationParameters(string shopId, long sku, DateTime dateTime)
    {
        ShopId = shopId;
        Sku = sku;
        DateTime = dateTime;

    }
    
    public MinRetailPriceViolationKey GetKey()
        => new(ShopId, Sku, DateTime);

    public string ShopId { get; }
    public long Sku { get; }
    public DateTime DateTime { get; }
}
