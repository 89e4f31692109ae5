/*
 * Read-only shop, SKU and timestamp that identify one violation record.
 */
using System;
using Common.Define.Domain.Entities;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface IMinRetailPriceViolationIdentity
	{
		string ShopId { get; }

		long Sku { get; }

		DateTime DateTime { get; }
	}
}
