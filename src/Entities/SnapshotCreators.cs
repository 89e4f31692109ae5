/*
 * Holds one string constant naming a snapshot creator.
 */
namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public static class SnapshotCreators
	{
		public const string PriceChange = "PriceSyncService.Change";
	}
}
