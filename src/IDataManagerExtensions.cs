/*
 * Helpers that wrap each session in a using scope: they open a session from IDataManager, pass it
 * to the handler and dispose it when the handler returns or throws. The write variants save or
 * apply changes only after the handler finishes without an exception. ReadFromCache opens a global
 * read session with the cache flag set to true, and its typed overloads only fix the handler's
 * return type.
 */
using Common.Define.Domain.Data;
using Common.Define.Domain.Entities;

namespace PRILEVIA.Define.Services.DataManagement;

public static class IDataManagerExtensions
{
    /// <summary>
    /// Runs the handler in a fresh read-only session, disposed even if the handler throws.
    /// </summary>
    public static void ExecuteRead(this IDataManager me, Action<IReadOnlyDataSession> handler)
    {
        using var session = me.CreateReadOnlySession();
        handler(session);
    }

    /// <summary>
    /// The session is disposed before the caller uses the result, so the handler must return
    /// materialized data rather than a deferred query over the session.
    /// </summary>
    public static T ExecuteRead<T>(this IDataManager me, Func<IReadOnlyDataSession, T> handler)
    {
        using var session = me.CreateReadOnlySession();
        return handler(session);
    }

    /// <summary>
    /// SaveChanges runs only after the handler returns normally; if the handler throws, the
    /// exception skips it and the using block still disposes the session.
    /// </summary>
    public static void ExecuteWrite(this IDataManager me, Action<IDataSession> handler)
    {
        using var session = me.CreateSession();
        handler(session);
        session.SaveChanges();
    }

    /// <summary>
    /// The handler's result is held until SaveChanges completes, so a throwing SaveChanges means
    /// the result is never returned.
    /// </summary>
    public static T ExecuteWrite<T>(this IDataManager me, Func<IDataSession, T> handler)
    {
        using var session = me.CreateSession();
        var result = handler(session);
        session.SaveChanges();
        return result;
    }


    /// <summary>
    /// Always passes true for the cache flag; the overloads taking useCache let the caller choose.
    /// </summary>
    public static void ReadFromCache(this IDataManager me, Action<IGlobalDataReadSession> handler)
    {
        using var session = me.GetGlobalReadSession(true);
        handler(session);
    }
    
    public static T ReadFromCache<T>(this IDataManager me, Func<IGlobalDataReadSession, T> handler)
    {
        using var session = me.GetGlobalReadSession(true);
        return handler(session);
    }
    
    /// <summary>
    /// These typed overloads only narrow the handler's return type; each still disposes the session
    /// before the caller reads the returned collection.
    /// </summary>
    public static IReadOnlyDictionary<TKey, TValue> ReadFromCache<TKey, TValue>(this IDataManager me, Func<IGlobalDataReadSession, IReadOnlyDictionary<TKey, TValue>> handler)
    {
        using var session = me.GetGlobalReadSession(true);
        return handler(session);
    }

    public static Dictionary<TKey, TValue> ReadFromCache<TKey, TValue>(this IDataManager me, Func<IGlobalDataReadSession, Dictionary<TKey, TValue>> handler)
    {
        using var session = me.GetGlobalReadSession(true);
        return handler(session);
    }

    public static T[] ReadFromCache<T>(this IDataManager me, Func<IGlobalDataReadSession, T[]> handler)
    {
        using var session = me.GetGlobalReadSession(true);
        return handler(session);
    }
    
    public static List<T> ReadFromCache<T>(this IDataManager me, Func<IGlobalDataReadSession, List<T>> handler)
    {
        using var session = me.GetGlobalReadSession(true);
        return handler(session);
    }
    
    public static IReadOnlyList<T> ReadFromCache<T>(this IDataManager me, Func<IGlobalDataReadSession, IReadOnlyList<T>> handler)
    {
        using var session = me.GetGlobalReadSession(true);
        return handler(session);
    }

    /// <summary>
    /// Reads the data set's All property while the session is still open.
    /// </summary>
    [Obsolete("Use explicit data instantiation: ToArray(), ToList(), etc.")]
    public static IReadOnlyList<T> ReadFromCache<T>(this IDataManager me, Func<IGlobalDataReadSession, IDataSet<T>> handler)
    {
        using var session = me.GetGlobalReadSession(true);
        return handler(session).All;
    }

    [Obsolete("Use explicit data instantiation: ToArray(), ToList(), etc.")]
    public static IReadOnlyList<T> ReadFromCache<T, TKey>(this IDataManager me, Func<IGlobalDataReadSession, IKeyedDataSet<T, TKey>> handler)
        where T : IKeyedEntity<TKey>
        where TKey : IEntityKey
    {
        using var session = me.GetGlobalReadSession(true);
        return handler(session).All;
    }

    /// <summary>
    /// Calls ToArray inside the using scope, so a lazy sequence is enumerated before the session is
    /// disposed.
    /// </summary>
    [Obsolete("Use explicit data instantiation: ToArray(), ToList(), etc.")]
    public static IReadOnlyList<T> ReadFromCache<T>(this IDataManager me, Func<IGlobalDataReadSession, IEnumerable<T>> handler)
    {
        using var session = me.GetGlobalReadSession(true);
        return handler(session).ToArray();
    }

    #region UseCache

    /// <summary>
    /// Passes useCache straight to GetGlobalReadSession, letting the caller set the flag that the
    /// other overloads fix to true.
    /// </summary>
    public static void ReadFromCache(this IDataManager me, bool useCache, Action<IGlobalDataReadSession> handler)
    {
        using var session = me.GetGlobalReadSession(useCache);
        handler(session);
    }
    
    public static T ReadFromCache<T>(this IDataManager me, bool useCache, Func<IGlobalDataReadSession, T> handler)
    {
        using var session = me.GetGlobalReadSession(useCache);
        return handler(session);
    }

    #endregion

    /// <summary>
    /// ApplyChanges runs only when the handler returns normally; the session is disposed either
    /// way.
    /// </summary>
    public static void Write(this IDataManager me, Action<IGlobalDataWriteSession> handler)
    {
        using var session = me.GetGlobalWriteSession();
        handler(session);
        session.ApplyChanges();
    }
   
    /// <summary>
    /// The result is returned only after ApplyChanges completes without throwing.
    /// </summary>
    public static T Write<T>(this IDataManager me, Func<IGlobalDataWriteSession, T> handler)
    {
        using var session = me.GetGlobalWriteSession();
        var result = handler(session);
        session.ApplyChanges();
        return result;
    }
}
