/*
 * Value-type key for one product line in an order, built from shop, SKU and order id, with
 * equality over all three for keyed data sets.
 */
using Common.Define.Domain.Entities;

namespace PRILEVIA.Define.Services.DataManagement.Entities;

public readonly struct OrderedProductKey : IEntityKey, IEquatable<OrderedProductKey>, IOrderedProductIdentity
{
    /// <summary>
    /// Reads the identity fields from a parameter object, so a key built this way equals one built
    /// from the same raw values by the constructor below, which takes shopId, sku, orderId in that
    /// order.
    /// </summary>
    public OrderedProductKey(IOrderedProductParameters product)
    {
        OrderId = product.OrderId;
        ShopId = product.ShopId;
        Sku = product.Sku;
    }

    public OrderedProductKey(string shopId, long sku, long orderId)
    {
        OrderId = orderId;
        ShopId = shopId;
        Sku = sku;
    }

    public string ShopId { get; }
    public long Sku { get; }
    public long OrderId { get; }

    public bool Equals(OrderedProductKey other)
        => ShopId == other.ShopId && Sku == other.Sku && OrderId == other.OrderId;

    public override bool Equals(object? obj)
        => obj is OrderedProductKey other && Equals(other);

    /// <summary>
    /// The order id is not hashed, so lines of one SKU across many orders share a hash code and are
    /// told apart only by Equals.
    /// </summary>
    public override int GetHashCode()
        => HashCode.Combine(ShopId, Sku);

    public static bool operator ==(OrderedProductKey left, OrderedProductKey right)
        => left.Equals(right);

    public static bool operator !=(OrderedProductKey left, OrderedProductKey right)
        => !left.Equals(right);

    /// <summary>
    /// Formats as shop:order/sku, e.g. shop "s1", order 42 and SKU 7 print as s1:42/7.
    /// </summary>
    public override string ToString()
        => $"{ShopId}:{OrderId}/{Sku}";
}
