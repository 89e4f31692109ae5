/*
 * A review holds shop, SKU, an integer rate and a timestamp; the stored form adds an id and update
 * time.
 */
using System;
using Common.Define.Domain.Entities;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface IReviewParameters
	{
		string ShopId { get; }

		long Sku { get; }

		int Rate { get; }

		DateTime DateTime { get; }
	}

	public interface IReviewEntity : IIdentifiedEntity, IReviewParameters
	{
		DateTime RecordUpdateDateTime { get; }
	}
}
