/*
 * Declares MinRetailPriceViolation parameters keyed by MinRetailPriceViolationKey, and the stored
 * entity that adds an id and a record update time.
 */
using Common.Define.Domain.Entities;
using System;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface IMinRetailPriceViolationParameters : IKeyedEntity<MinRetailPriceViolationKey>, IMinRetailPriceViolationIdentity
	{
	}

	public interface IMinRetailPriceViolationEntity : IIdentifiedEntity, IMinRetailPriceViolationParameters,
		IKeyedEntity<MinRetailPriceViolationKey>, IMinRetailPriceViolationIdentity
	{
		DateTime RecordUpdateDateTime { get; }
	}
}
