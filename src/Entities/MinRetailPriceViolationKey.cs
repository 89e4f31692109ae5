/*
 * Immutable composite key of shop, SKU and timestamp for a minimum-retail-price violation record,
 * with value equality so it can key data sets and dictionaries.
 */
using Common.Define.Domain.Entities;

namespace PRILEVIA.Define.Services.DataManagement.Entities;

public readonly struct MinRetailPriceViolationKey : IEntityKey, IEquatable<MinRetailPriceViolationKey>, IMinRetailPriceViolationIdentity
{
    private readonly string _shopId;
    private readonly long _sku;
    private readonly DateTime _dateTime;

    public MinRetailPriceViolationKey(IMinRetailPriceViolationParameters product)
    {
        _shopId = product.ShopId;
        _sku = product.Sku;
        _dateTime = product.DateTime;
    }

    public MinRetailPriceViolationKey(string shopId, long sku, DateTime dateTime)
    {
        _shopId = shopId;
        _sku = sku;
        _dateTime = dateTime;
    }

    public string ShopId => _shopId;
    public long Sku => _sku;
    public DateTime DateTime => _dateTime;

    /// <summary>
    /// All three parts must match; strings compare ordinally and DateTime compares ticks only, so
    /// values with equal ticks but a different Kind count as equal.
    /// </summary>
    public bool Equals(MinRetailPriceViolationKey other)
        => _shopId == other._shopId && _sku == other._sku && _dateTime == other.DateTime;

    public override bool Equals(object? obj)
        => obj is MinRetailPriceViolationKey other && Equals(other);

    /// <summary>
    /// Leaves the timestamp out of the hash, so violations of one SKU at different times share a
    /// hash code and only Equals separates them; equal keys still always hash equally.
    /// </summary>
    public override int GetHashCode()
        => HashCode.Combine(_shopId, _sku);

    public static bool operator ==(MinRetailPriceViolationKey left, MinRetailPriceViolationKey right)
        => left.Equals(right);

    public static bool operator !=(MinRetailPriceViolationKey left, MinRetailPriceViolationKey right)
        => !left.Equals(right);

    /// <summary>
    /// Formats as shop:sku:timestamp, with the timestamp in the current culture's default DateTime
    /// format.
    /// </summary>
    public override string ToString()
        => $"{ShopId}:{Sku}:{DateTime}";
}
