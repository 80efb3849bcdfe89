/*
 * Binds UserLicense to the generic ObjectDao base, declaring no members of its own.
 */
using PELDEBEX.ServerCluster.Object;
namespace PELDEBEX.ServerCluster.License
{
    public class UserLicenseDao : ObjectDao<UserLicense>, IUserLicenseDao
    {
        public UserLicenseDao()
        {
        }
    }
}
