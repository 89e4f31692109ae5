/*
 * Immutable rating summary for a SKU and for its group, each an optional average plus a count; the
 * copy constructor duplicates another IRateParameters and GetKey derives the RateKey.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities;

public class RateParameters : IRateParameters
{
    public RateParameters(IRateParameters source)
        : this(source.ShopId, source.Sku, source.AverageRate, source.RateCount, source.GroupAverageRate, source.GroupRateCount)
    {
    }

    /// <summary>
    /// Averages are nullable while counts are plain ints, so a zero count can sit beside a null
    /// average.
    /// </summary>
    public RateParameters(string shopId, long sku, double? averageRate, int rateCount, double? groupAverageRate, int groupRateCount)
    {
        ShopId = shopId;
        Sku = sku;
        AverageRate = averageRate;
        RateCount = rateCount;
        GroupAverageRate = groupAverageRate;
        GroupRateCount = groupRateCount;
    }
    
    public RateKey GetKey()
        => new(this);

    public string ShopId { get; }
    public long Sku { get; }
    public double? AverageRate { get; }
    public int RateCount { get; }
    public double? GroupAverageRate { get; }
    public int GroupRateCount { get; }
}
