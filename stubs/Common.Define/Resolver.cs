// Stand-in for the maker's unpublished Common.Define library: the resolver's markers that IDataManager carries.
namespace Common.Define.Services.Resolver;

/// <summary>
/// Names a service that the resolver must create before the marked one.
/// </summary>
[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = true)]
public sealed class ResolverDependencyAttribute : Attribute
{
    public ResolverDependencyAttribute(Type dependency)
    {
    }
}
