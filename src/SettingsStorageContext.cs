/*
 * Storage context that scopes keys under a prefix and forwards reads and writes to a settings
 * storage.
 */
using Common.Define.Services;
using Lib.NetExtension.Misc;

namespace PRILEVIA.Define.Services.DataManagement;

public class SettingsStorageContext : IStorageContext
{
    private readonly string _prefix;
    private readonly ISettingsStorage _settingsStorage;

    public SettingsStorageContext(ISettingsStorage settingsStorage, string prefix)
    {
        _settingsStorage = settingsStorage;
        _prefix = prefix;
    }

    /// <summary>
    /// Joins prefix and key with a dot, e.g. prefix "shop1" and key "limit" store under
    /// "shop1.limit"; two contexts with the same prefix share their keys.
    /// </summary>
    public void Store(string key, object value)
        => _settingsStorage.SetValue(_prefix + "." + key, value);

    /// <summary>
    /// Uses the same prefixed key as Store and returns the settings storage's found flag unchanged.
    /// </summary>
    public bool GetValue<T>(string key, out T value)
        => _settingsStorage.GetValue(_prefix + "." + key, out value);
}
