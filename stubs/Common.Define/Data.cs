// Stand-in for the maker's unpublished Common.Define library: only the data-set contracts this library uses.
using Common.Define.Domain.Entities;

namespace Common.Define.Domain.Data;

public interface IDataSet<T> : IEnumerable<T>
{
    IReadOnlyList<T> All { get; }
}

public interface IKeyedDataSet<T, TKey> : IDataSet<T>
    where T : IKeyedEntity<TKey>
    where TKey : IEntityKey
{
}
