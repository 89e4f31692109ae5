// Stand-in for the maker's unpublished Common.Define library: only the entity contracts this library uses.
namespace Common.Define.Domain.Entities;

/// <summary>
/// Marker for the key structs that identify keyed entities.
/// </summary>
public interface IEntityKey
{
}

public interface IKeyedEntity<TKey> where TKey : IEntityKey
{
    TKey GetKey();
}

public interface IIdentifiedEntity
{
    EntityId Id { get; }
}

/// <summary>
/// The stored identity of an entity, compared by value.
/// </summary>
public readonly record struct EntityId(long Value);
