/*
 * Value-type key of a rating record by shop and SKU; it types the Rates keyed data set, which
 * GetRateDictionary then rekeys by SKU within a single shop.
 */
using Common.Define.Domain.Entities;

namespace PRILEVIA.Define.Services.DataManagement.Entities;

public readonly struct RateKey : IEntityKey, IEquatable<RateKey>, IRateIdentity 
{
    private readonly string _shopId;
    private readonly long _sku;

    public RateKey(IRateParameters product)
    {
        _shopId = product.ShopId;
        _sku = product.Sku;
    }

    public RateKey(string shopId, long sku)
    {
        _shopId = shopId;
        _sku = sku;
    }

    public string ShopId => _shopId;
    public long Sku => _sku;

    /// <summary>
    /// Equal when the ordinal shop id and the SKU both match; GetHashCode combines the same pair,
    /// so keys work in hashed collections.
    /// </summary>
    public bool Equals(RateKey other)
        => _shopId == other._shopId && _sku == other._sku;

    public override bool Equals(object? obj)
        => obj is RateKey other && Equals(other);

    public override int GetHashCode()
        => HashCode.Combine(_shopId, _sku);

    public static bool operator ==(RateKey left, RateKey right)
        => left.Equals(right);

    public static bool operator !=(RateKey left, RateKey right)
        => !left.Equals(right);
    
    /// <summary>
    /// Prints shop:sku.
    /// </summary>
    public override string ToString() 
        => $"{ShopId}:{Sku}";
};
