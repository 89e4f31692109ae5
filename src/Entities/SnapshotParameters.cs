/*
 * Immutable pair of a shop id and a creator string for a snapshot.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities;

public class SnapshotParameters : ISnapshotParameters
{
    public SnapshotParameters(string shopId, string creator)
    {
        ShopId = shopId;
        Creator = creator;
    }

    public string ShopId { get; }
    public string Creator { get; }
}
