/*
 * Value-type key of a web price record by shop and SKU, produced by WebPriceParameters.GetKey.
 */
using Common.Define.Domain.Entities;

namespace PRILEVIA.Define.Services.DataManagement.Entities;

public readonly struct WebPriceKey : IEntityKey, IEquatable<WebPriceKey>, IWebPriceIdentity
{
    private readonly string _shopId;
    private readonly long _sku;

    public WebPriceKey(IWebPriceParameters product)
    {
        _shopId = product.ShopId;
        _sku = product.Sku;
    }

    public WebPriceKey(string shopId, long sku)
    {
        _shopId = shopId;
        _sku = sku;
    }

    public string ShopId => _shopId;
    public long Sku => _sku;

    /// <summary>
    /// Equal when the ordinal shop id and SKU match; hashing uses the same pair.
    /// </summary>
    public bool Equals(WebPriceKey other)
        => _shopId == other._shopId && _sku == other._sku;

    public override bool Equals(object? obj)
        => obj is WebPriceKey other && Equals(other);

    public override int GetHashCode()
        => HashCode.Combine(_shopId, _sku);

    public static bool operator ==(WebPriceKey left, WebPriceKey right)
        => left.Equals(right);

    public static bool operator !=(WebPriceKey left, WebPriceKey right)
        => !left.Equals(right);

    /// <summary>
    /// Prints shop:sku, the same format as ProductPriceKey and RateKey, so string forms alone do
    /// not tell these key kinds apart.
    /// </summary>
    public override string ToString()
        => $"{ShopId}:{Sku}";

};
