/*
 * Repeats the web price fields with no key interface. GetWebPriceSnapshots reads these records
 * back, filtered by shop, an optional time range and an optional SKU.
 */
using Common.Define.Domain.Entities;
using System;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface IWebPriceSnapshotParameters
	{
		string ShopId { get; }

		long Sku { get; }

		string OfferId { get; }

		double WebMarketingPrice { get; }

		double? WebOzonCardPrice { get; }

		bool WebOutOfStock { get; }

		int? WebRateCount { get; }

		double Price { get; }

		double MarketingSellerPrice { get; }

		double MarketingPrice { get; }

		bool OutOfStock { get; }

		double? LessPrice { get; }
	}

	public interface IWebPriceSnapshotEntity : IIdentifiedEntity, IWebPriceSnapshotParameters
	{
		DateTime RecordUpdateDateTime { get; }
	}
}
