/*
 * Holds a rating summary for one shop SKU, keyed by RateKey: the item's own average and count plus
 * a group average and count, where averages are nullable but counts are not.
 */
using Common.Define.Domain.Entities;
using System;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface IRateIdentity
	{
		string ShopId { get; }
		long Sku { get; }
	}

	public interface IRateParameters : IKeyedEntity<RateKey>, IRateIdentity
	{
		double? AverageRate { get; }
		int RateCount { get; }
		double? GroupAverageRate { get; }
		int GroupRateCount { get; }
	}

	public interface IRateEntity : IIdentifiedEntity, IRateParameters, IKeyedEntity<RateKey>, IRateIdentity
	{
		DateTime RecordUpdateDateTime { get; }
	}
}
