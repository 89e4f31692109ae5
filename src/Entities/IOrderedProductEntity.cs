/*
 * Describes an ordered product in three layers: identity by shop, SKU and order id, then
 * parameters adding offer id and prices under an OrderedProductKey, and finally the stored entity
 * adding an id and record update time.
 */
using Common.Define.Domain.Entities;
using System;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface IOrderedProductParameters : IKeyedEntity<OrderedProductKey>, IOrderedProductIdentity
	{
		string OfferId { get; }
		double Price { get; }
		double MarketingPrice { get; }
		double OperatorCommission { get; }
		/// <summary>
		/// Only the web-sourced prices are nullable here; the other price fields always hold a
		/// value.
		/// </summary>
		double? WebMarketingPrice { get; }
		double? WebOzonCardPrice { get; }
	}

	public interface IOrderedProductIdentity
	{
		string ShopId { get; }
		long Sku { get; }
		long OrderId { get; }
	}

	public interface IOrderedProductEntity : IIdentifiedEntity, IOrderedProductParameters, IKeyedEntity<OrderedProductKey>, IOrderedProductIdentity
	{
		DateTime RecordUpdateDateTime { get; }
	}
}
