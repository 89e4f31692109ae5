/*
 * Builds a SKU-to-rate dictionary for one shop by filtering Rates on the shop id.
 */
using Common.Define.Domain.Data;
using Common.Define.Domain.Misc.Shops;
using PRILEVIA.Define.Services.DataManagement.Entities;

namespace PRILEVIA.Define.Services.DataManagement;

public static class IGlobalDataReadSessionExtensions
{
    /// <summary>
    /// ToDictionary throws if two rates of the shop share a SKU; a shop with no rates gives an
    /// empty dictionary.
    /// </summary>
    public static IReadOnlyDictionary<long, IRateEntity> GetRateDictionary(this IGlobalDataReadSession s, BaseShopInfo shopInfo)
        => s.Rates.Where(x => x.ShopId == shopInfo.Id).ToDictionary(x => x.Sku);
}
