/*
 * Lets tests call the IDataManager extension methods with no storage behind them. Every session
 * handed out is a DispatchProxy that records the name of each called member into the owner's Log
 * and returns whatever Answer gives for that call. GetGlobalReadSession also records its cache
 * flag, and the last session made is kept for identity checks.
 */
using System.Collections;
using System.Reflection;
using Common.Define.Domain.Data;
using Common.Define.Domain.Entities;
using Common.Define.Services.SupplierDatabase;
using PRILEVIA.Define.Services.DataManagement;
using PRILEVIA.Define.Services.DataManagement.Entities;

namespace DataManagement.Tests;

/// <summary>
/// The caller's part: a data manager whose sessions log each call by member name into Log, and
/// answer through Answer.
/// </summary>
public class FakeDataManager : IDataManager
{
    public List<string> Log { get; } = new();
    public List<bool> CacheFlags { get; } = new();
    /// <summary>
    /// Receives the called method and its arguments; while it is null, every session call returns
    /// null.
    /// </summary>
    public Func<MethodInfo, object?[]?, object?>? Answer { get; set; }
    public object? LastSession { get; private set; }

    /// <summary>
    /// Throws on access, so any tested path that reads it fails.
    /// </summary>
    public ISupplierDatabase SupplierDatabase => throw new NotSupportedException();
    public IReadOnlyDataSession CreateReadOnlySession() => Session<IReadOnlyDataSession>();
    public IDataSession CreateSession() => Session<IDataSession>();

    IGlobalDataReadSession IDataManager.GetGlobalReadSession(bool useCache)
    {
        CacheFlags.Add(useCache);
        return Session<IGlobalDataReadSession>();
    }

    IGlobalDataWriteSession IDataManager.GetGlobalWriteSession() => Session<IGlobalDataWriteSession>();

    public T Session<T>() where T : class
    {
        // DispatchProxy.Create needs T to be an interface, and Owner is set before the proxy is
        // handed out so that Invoke can reach Log and Answer.
        var session = DispatchProxy.Create<T, LoggingSession>();
        ((LoggingSession)(object)session).Owner = this;
        LastSession = session;
        return session;
    }

    public class LoggingSession : DispatchProxy
    {
        public FakeDataManager Owner { get; set; } = null!;

        protected override object? Invoke(MethodInfo? method, object?[]? args)
        {
            Owner.Log.Add(method!.Name);
            return Owner.Answer?.Invoke(method, args);
        }
    }
}

public class FakeDataSet<T, TKey>(params T[] rows) : IKeyedDataSet<T, TKey>
    where T : IKeyedEntity<TKey>
    where TKey : IEntityKey
{
    /// <summary>
    /// Hands back the constructor's array itself as the list.
    /// </summary>
    public IReadOnlyList<T> All => rows;
    public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)rows).GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

/// <summary>
/// Rows that differ only in shop and sku, with Id and update time left at their defaults.
/// </summary>
public class WebPriceRow(string shopId, long sku)
    : WebPriceParameters(shopId, "offer", sku, 0, null, false, 0, 0, 0, false, null, null), IWebPriceEntity
{
    public EntityId Id => default;
    public DateTime RecordUpdateDateTime => default;
}

public class RateRow(string shopId, long sku) : RateParameters(shopId, sku, null, 0, null, 0), IRateEntity
{
    public EntityId Id => default;
    public DateTime RecordUpdateDateTime => default;
}
