/*
 * Carries the same fields as the product price parameters but with no key interface; the snapshot
 * entity adds only an id and update time.
 */
using Common.Define.Domain.Entities;
using System;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface IProductPriceSnapshotParameters
	{
		string ShopId { get; }

		long Sku { get; }

		string OfferId { get; }

		double Price { get; }

		double? MarketingSellerPrice { get; }

		double? MarketingPrice { get; }

		double? OperatorCommission { get; }
	}

	public interface IProductPriceSnapshotEntity : IIdentifiedEntity, IProductPriceSnapshotParameters
	{
		DateTime RecordUpdateDateTime { get; }
	}
}
