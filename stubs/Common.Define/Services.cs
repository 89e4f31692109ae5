// Stand-in for the maker's unpublished Common.Define library: the service contracts this library uses,
// and an in-memory settings store in place of the maker's.
namespace Common.Define.Services;

/// <summary>
/// Marker for services that the maker's resolver creates once.
/// </summary>
public interface ISingletonResolvableObject
{
}

public interface ISettingsStorage
{
    void SetValue(string key, object value);

    bool GetValue<T>(string key, out T value);
}

/// <summary>
/// Keeps settings in memory. GetValue gives false when the key is missing or holds another type.
/// </summary>
public class InMemorySettingsStorage : ISettingsStorage
{
    private readonly Dictionary<string, object> _values = new();

    public void SetValue(string key, object value)
        => _values[key] = value;

    public bool GetValue<T>(string key, out T value)
    {
        if (_values.TryGetValue(key, out var stored) && stored is T typed)
        {
            value = typed;
            return true;
        }

        value = default!;
        return false;
    }
}
