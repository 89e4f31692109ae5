/*
 * Builds a SKU-to-web-price dictionary for one shop from the session's GetWebPrices filter.
 */
using System.Linq.Expressions;
using Common.Define.Domain.Data;
using Common.Define.Domain.Misc.Shops;
using PRILEVIA.Define.Services.DataManagement.Entities;

namespace PRILEVIA.Define.Services.DataManagement;

public static class IReadOnlyDataSessionExtensions
{
   
    /// <summary>
    /// Filters by a ShopId lambda; ToDictionary throws on a repeated SKU within the shop and
    /// returns an empty dictionary when none match.
    /// </summary>
    public static IReadOnlyDictionary<long, IWebPriceEntity> GetWebPriceDictionary(this IReadOnlyDataSession s, BaseShopInfo shopInfo)
        => s
            .GetWebPrices(x => x.ShopId == shopInfo.Id)
            .ToDictionary(x => x.Sku);
}
