/*
 * Immutable set of price fields captured for one offer, identified by offer id only, with every
 * price nullable, including old, minimum and premium prices and the operator commission.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities;

public class SnapshotPriceParameters : ISnapshotPriceParameters
{
    public string OfferId { get; }
    public double? Price { get; }
    public double? OldPrice { get; }
    public double? MarketingPrice { get; }
    public double? MarketingSellerPrice { get; }
    public double? MinPrice { get; }
    public double? PremiumPrice { get; }
    public double? OperatorCommission { get; }

    /// <summary>
    /// Each price argument may be null on its own, so readers must handle a missing value
    /// separately for every field.
    /// </summary>
    public SnapshotPriceParameters(string offerId, double? price, double? oldPrice, double? marketingPrice, double? marketingSellerPrice, double? minPrice, double? premiumPrice, double? operatorCommission)
    {
        Price = price;
        OldPrice = oldPrice;
        MarketingPrice = marketingPrice;
        MarketingSellerPrice = marketingSellerPrice;
        MinPrice = minPrice;
        PremiumPrice = premiumPrice;
        OperatorCommission = operatorCommission;
        OfferId = offerId;
    }
}
