/*
 * Checks that a value is stored under the prefix and key joined by a dot, reads back through the
 * context, and that a missing key gives false.
 */
using Common.Define.Services;
using PRILEVIA.Define.Services.DataManagement;

namespace DataManagement.Tests;

public class SettingsStorageContextTests
{
    [Fact]
    public void Store_PutsTheKeyUnderThePrefix_AndReadsItBack()
    {
        var storage = new InMemorySettingsStorage();
        var context = new SettingsStorageContext(storage, "shop");

        context.Store("limit", 5);

        Assert.True(storage.GetValue("shop.limit", out int stored));
        Assert.Equal(5, stored);
        Assert.True(context.GetValue("limit", out int read));
        Assert.Equal(5, read);
        Assert.False(context.GetValue("other", out int _));
    }
}
