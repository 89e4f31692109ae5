// Stand-in for the maker's unpublished Lib.NetExtension library: the storage context that SettingsStorageContext implements.
namespace Lib.NetExtension.Misc;

public interface IStorageContext
{
    void Store(string key, object value);

    bool GetValue<T>(string key, out T value);
}
