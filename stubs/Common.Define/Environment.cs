// Stand-in for the maker's unpublished Common.Define library: the environment service, named by IDataManager only.
namespace Common.Define.Services.Environment;

public interface IEnvironment
{
}
