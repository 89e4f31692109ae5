// Stand-in for the maker's unpublished Common.Define library: the supplier database, named by IDataManager only.
namespace Common.Define.Services.SupplierDatabase;

public interface ISupplierDatabase
{
}
