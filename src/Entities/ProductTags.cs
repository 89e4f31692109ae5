/*
 * Bit-flag set; OfferIdVisible occupies bit 3, so its value is 8.
 */
using System;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	[Flags]
	public enum ProductTags
	{
		None = 0,

		OfferIdVisible = 1 << 3
	}
}
