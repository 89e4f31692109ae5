/*
 * Disposable read session over global data sets; the keyed sets are typed by the Entities key
 * structs (shop and SKU, plus order id for ordered products and timestamp for violations), while
 * Snapshots and Reviews have no key type.
 */
using Common.Define.Domain.Data;
using PRILEVIA.Define.Services.DataManagement.Entities;

namespace PRILEVIA.Define.Services.DataManagement;

public interface IGlobalDataReadSession : IDisposable
{
    public IDataSet<ISnapshotEntity> Snapshots { get; }
    public IKeyedDataSet<IProductPriceEntity, ProductPriceKey> ProductPrices { get; }
    public IDataSet<IReviewEntity> Reviews { get; }
    public IKeyedDataSet<IRateEntity, RateKey> Rates { get; }
    public IKeyedDataSet<IOrderedProductEntity, OrderedProductKey> OrderedProducts { get; }
    public IKeyedDataSet<IMinRetailPriceViolationEntity, MinRetailPriceViolationKey> MinRetailPriceViolations { get; }
}
