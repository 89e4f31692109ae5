/*
 * A snapshot header holds a shop and a creator string; the stored form adds an id and update time.
 */
using Common.Define.Domain.Entities;
using System;

namespace PRILEVIA.Define.Services.DataManagement.Entities
{
	public interface ISnapshotParameters
	{
		string ShopId { get; }

		string Creator { get; }
	}

	public interface ISnapshotEntity : IIdentifiedEntity, ISnapshotParameters
	{
		DateTime RecordUpdateDateTime { get; }
	}
}
