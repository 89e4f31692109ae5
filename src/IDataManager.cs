/*
 * Entry point to data storage: exposes the supplier database, creates read-only and read-write
 * sessions, and provides global read and write sessions that IDataManagerExtensions opens and
 * disposes.
 */
using Common.Define.Domain.Data;
using Common.Define.Domain.Entities;
using Common.Define.Services;
using Common.Define.Services.Environment;
using Common.Define.Services.Resolver;
using Common.Define.Services.SupplierDatabase;

namespace PRILEVIA.Define.Services.DataManagement;

[ResolverDependency(typeof(IEnvironment))]
public interface IDataManager : ISingletonResolvableObject
{
    public ISupplierDatabase SupplierDatabase { get; }
    
    public IReadOnlyDataSession CreateReadOnlySession();
    public IDataSession CreateSession();
    
    
    /// <summary>
    /// Protected internal members are reachable only within this assembly or from derived types, so
    /// other code gets global sessions through the extension helpers.
    /// </summary>
    protected internal IGlobalDataReadSession GetGlobalReadSession(bool useCache);
    protected internal IGlobalDataWriteSession GetGlobalWriteSession();
}
