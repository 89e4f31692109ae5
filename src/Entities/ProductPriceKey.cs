/*
 * Value-type key for a product price record identified by shop and SKU; it types the ProductPrices
 * keyed data set of IGlobalDataReadSession.
 */
using Common.Define.Domain.Entities;

namespace PRILEVIA.Define.Services.DataManagement.Entities;

public readonly struct ProductPriceKey : IEntityKey, IEquatable<ProductPriceKey>, IProductPriceIdentity
{
    private readonly string _shopId;
    private readonly long _sku;

    public ProductPriceKey(IProductPriceParameters product)
    {
        _shopId = product.ShopId;
        _sku = product.Sku;
    }

    public ProductPriceKey(string shopId, long sku)
    {
        _shopId = shopId;
        _sku = sku;
    }

    public string ShopId => _shopId;
    public long Sku => _sku;

    /// <summary>
    /// Two keys are equal only when both the shop id (ordinal, case-sensitive) and the SKU match;
    /// the hash uses the same two fields.
    /// </summary>
    public bool Equals(ProductPriceKey other)
        => _shopId == other._shopId && _sku == other._sku;

    public override bool Equals(object? obj)
        => obj is ProductPriceKey other && Equals(other);

    public override int GetHashCode()
        => HashCode.Combine(_shopId, _sku);

    public static bool operator ==(ProductPriceKey left, ProductPriceKey right)
        => left.Equals(right);

    public static bool operator !=(ProductPriceKey left, ProductPriceKey right)
        => !left.Equals(right);

    /// <summary>
    /// Prints shop:sku, e.g. s1:7.
    /// </summary>
    public override string ToString() 
        => $"{ShopId}:{Sku}";
}
