/*
 * Describes a product price in three layers: identity by shop and SKU, then parameters adding
 * offer id and prices under a ProductPriceKey, and finally the stored entity adding an id and
 * update time.
 */
using Common.Define.Domain.Entities;
using System;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface IProductPriceParameters : IKeyedEntity<ProductPriceKey>, IProductPriceIdentity
	{
		string OfferId { get; }
		double Price { get; }
		double? MarketingSellerPrice { get; }
		double? MarketingPrice { get; }
		double? OperatorCommission { get; }
	}

	public interface IProductPriceIdentity
	{
		string ShopId { get; }

		long Sku { get; }
	}

	public interface IProductPriceEntity : IIdentifiedEntity, IProductPriceParameters, IKeyedEntity<ProductPriceKey>,
		IProductPriceIdentity
	{
		DateTime RecordUpdateDateTime { get; }
	}
}
