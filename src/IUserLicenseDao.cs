/*
 * Storage contract for licences: save, update and delete single licences, and a query over those
 * held.
 */
using System.Linq;

namespace PELDEBEX.ServerCluster.License
{
    public interface IUserLicenseDao
    {
        UserLicense Save(UserLicense userLicense);

        UserLicense Update(UserLicense userLicense);

        void Delete(UserLicense userLicense);

        IQueryable<UserLicense> GetQuery();
    }
}
