/*
 * Pairs the web-shown marketing price, card price, stock flag and rate count with the shop's own
 * price, marketing prices and stock flag for one shop SKU, keyed by WebPriceKey. The entity adds
 * an id and update time.
 */
using Common.Define.Domain.Entities;
using System;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface IWebPriceParameters : IKeyedEntity<WebPriceKey>, IWebPriceIdentity
	{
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

	public interface IWebPriceIdentity
	{
		string ShopId { get; }
		long Sku { get; }
	}

	public interface IWebPriceEntity : IIdentifiedEntity, IWebPriceParameters, IKeyedEntity<WebPriceKey>, IWebPriceIdentity
	{
		DateTime RecordUpdateDateTime { get; }
	}
}
