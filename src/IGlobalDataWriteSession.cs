/*
 * Adds write operations to read access: creating snapshots and their price lines, upserting
 * product prices, rates and ordered products, and creating reviews, price snapshots and
 * violations. The session is disposable, and ApplyChanges and EnableBatchMode are separate
 * explicit calls.
 */
using System;
using System.Collections.Generic;
using PRILEVIA.Define.Services.DataManagement.Entities;

namespace PRILEVIA.Define.Services.DataManagement
{
	public interface IGlobalDataWriteSession : IGlobalDataReadSession, IDisposable
	{
		ISnapshotEntity CreateSnapshot(ISnapshotParameters snapshot);

		/// <summary>
		/// The snapshot argument should be an entity returned by CreateSnapshot, because the
		/// created line records that snapshot's id.
		/// </summary>
		ISnapshotPriceEntity CreateSnapshotPrice(ISnapshotPriceParameters recordParameters, ISnapshotEntity snapshot);

		IProductPriceEntity CreateOrUpdateProductPrice(IProductPriceParameters productPrice);

		IProductPriceSnapshotEntity CreateProductPriceSnapshot(IProductPriceSnapshotParameters recordParameters);

		/// <summary>
		/// Takes a shop id alongside review parameters that each carry their own ShopId, and
		/// returns the resulting entities as an array.
		/// </summary>
		IReviewEntity[] AssignReviews(string shopId, IEnumerable<IReviewParameters> recordParameters);

		IReviewEntity CreateReview(IReviewParameters recordParameters);

		IRateEntity CreateOrUpdateRate(IRateParameters rate);
		IOrderedProductEntity CreateOrUpdateOrderedProduct(IOrderedProductParameters orderedProduct);

		IMinRetailPriceViolationEntity CreateMinRetailPriceViolation(IMinRetailPriceViolationParameters minRetailPriceViolation);

		void ApplyChanges();

		void EnableBatchMode();
	}
}
