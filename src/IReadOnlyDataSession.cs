/*
 * Read-only queries that return arrays: web prices by an optional filter expression or by key, the
 * price lines of one snapshot, and web and product price snapshots by shop with an optional range
 * and SKU.
 */
using System;
using System.Linq.Expressions;
using PRILEVIA.Define.Services.DataManagement.Entities;

namespace PRILEVIA.Define.Services.DataManagement
{
	public interface IReadOnlyDataSession : IDisposable
	{
		IWebPriceEntity[] GetWebPrices(Expression<Func<IWebPriceEntity, bool>> where = null);
		IWebPriceEntity FindWebPrice(WebPriceKey key);

		ISnapshotPriceEntity[] GetSnapshotPrices(ISnapshotEntity snapshot, Expression<Func<ISnapshotPriceEntity, bool>> whereClause = null);

		/// <summary>
		/// startDateTime has no default, so callers must pass it, though null is accepted.
		/// </summary>
		IWebPriceSnapshotEntity[] GetWebPriceSnapshots(string shopId, DateTime? startDateTime, DateTime? endDateTime = null,
			long? sku = null);

		IProductPriceSnapshotEntity[] GetProductPriceSnapshots(string shopId, DateTime? startDateTime = null, DateTime? endDateTime = null,
			long? sku = null, string offerId = null);
	}
}
