/*
 * Read-write session extending the read-only session with a web price create-or-update and
 * snapshot creation; ExecuteWrite calls SaveChanges after its handler and then disposes the
 * session.
 */
using PRILEVIA.Define.Services.DataManagement.Entities;

namespace PRILEVIA.Define.Services.DataManagement;

public interface IDataSession : IReadOnlyDataSession, IDisposable
{
    IWebPriceEntity CreateOrUpdateWebPrice(IWebPriceParameters webPrice);

    #region Снапшоты
    
    IWebPriceSnapshotEntity CreateWebPriceSnapshot(IWebPriceSnapshotParameters recordParameters);

    #endregion
    
    void SaveChanges();
}
