// Stand-in for the maker's unpublished Common.Define library: a shop as far as this library reads it.
namespace Common.Define.Domain.Misc.Shops;

public class BaseShopInfo
{
    public BaseShopInfo(string id)
    {
        Id = id;
    }

    public string Id { get; }
}
