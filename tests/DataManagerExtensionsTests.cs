/*
 * Checks how the IDataManager extension helpers drive a session. The tests cover what each helper
 * passes the handler and returns, which commit call follows a handler that succeeds, and that a
 * throwing handler skips it. In each case the session is still disposed.
 */
using PRILEVIA.Define.Services.DataManagement;

namespace DataManagement.Tests;

public class DataManagerExtensionsTests
{
    private readonly FakeDataManager _manager = new();

    /// <summary>
    /// Logs before throwing, so the expected log shows that the handler ran and that only Dispose
    /// followed it.
    /// </summary>
    private void Fail(object session)
    {
        _manager.Log.Add("handler");
        throw new InvalidOperationException();
    }

    [Fact]
    public void ExecuteRead_HandsTheSessionInAndItsResultBack_ThenDisposes()
    {
        object? seen = null;

        var result = _manager.ExecuteRead(s => { seen = s; return 5; });

        Assert.Equal(5, result);
        Assert.Same(_manager.LastSession, seen);
        // A read commits nothing: the session's only logged call is Dispose.
        Assert.Equal(["Dispose"], _manager.Log);
    }

    [Fact]
    public void ExecuteWrite_SavesOnceAfterTheHandler_AndNotWhenItThrows()
    {
        var result = _manager.ExecuteWrite(s => { _manager.Log.Add("handler"); return 7; });

        Assert.Equal(7, result);
        Assert.Equal(["handler", "SaveChanges", "Dispose"], _manager.Log);

        _manager.Log.Clear();
        Assert.Throws<InvalidOperationException>(() => _manager.ExecuteWrite(Fail));
        // The exception propagates, SaveChanges is skipped and the session is still disposed.
        Assert.Equal(["handler", "Dispose"], _manager.Log);
    }

    [Fact]
    public void ReadFromCache_UsesTheCacheUnlessTheFlagSaysOtherwise()
    {
        _manager.ReadFromCache(s => { });
        _manager.ReadFromCache(false, s => { });
        _manager.ReadFromCache(false, s => 1);

        // The overload without a flag asks GetGlobalReadSession for the cache, and both flagged
        // overloads pass the given false through.
        Assert.Equal([true, false, false], _manager.CacheFlags);
    }

    [Fact]
    public void ReadFromCache_EnumeratesALazyResultBeforeDisposing()
    {
#pragma warning disable CS0618
        // CS0618 is the obsolete-member warning, raised by this overload of ReadFromCache.
        var result = _manager.ReadFromCache(s => Enumerable.Range(1, 2).Select(i => { _manager.Log.Add("read"); return i; }));
#pragma warning restore CS0618

        Assert.Equal([1, 2], result);
        // Both reads come before Dispose, so the lazy sequence is enumerated while its session is
        // still open.
        Assert.Equal(["read", "read", "Dispose"], _manager.Log);
    }

    [Fact]
    public void Write_AppliesChangesAfterTheHandler_AndNotWhenItThrows()
    {
        _manager.Write(s => _manager.Log.Add("handler"));

        Assert.Equal(["handler", "ApplyChanges", "Dispose"], _manager.Log);

        _manager.Log.Clear();
        Assert.Throws<InvalidOperationException>(() => _manager.Write(Fail));
        Assert.Equal(["handler", "Dispose"], _manager.Log);
    }
}
