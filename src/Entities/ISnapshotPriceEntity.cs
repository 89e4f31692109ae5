/*
 * Describes per-offer price lines of a snapshot, with every price nullable. The parameters carry
 * no snapshot link; the entity ties each line to its snapshot through SnapshotId, set from the
 * snapshot passed to CreateSnapshotPrice.
 */
using Common.Define.Domain.Entities;
using System;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface ISnapshotPriceParameters
	{
		string OfferId { get; }
		double? Price { get; }
		double? OldPrice { get; }
		double? MarketingPrice { get; }
		double? MarketingSellerPrice { get; }
		double? MinPrice { get; }
		double? PremiumPrice { get; }
		double? OperatorCommission { get; }
	}

	public interface ISnapshotPriceEntity : IIdentifiedEntity, ISnapshotPriceParameters
	{
		EntityId SnapshotId { get; }

		DateTime RecordUpdateDateTime { get; }
	}
}
