/*
 * Service contract for licences keyed by user id; the tests expect licences marked removed to be
 * left out of LoadByUserId and LoadAll.
 */
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.License
{
    public interface IUserLicenseService
    {
        UserLicense Save(UserLicense userLicense);

        UserLicense Update(UserLicense userLicense);

        void Delete(UserLicense userLicense);

        void DeleteByUserId(Guid userId);

        UserLicense LoadByUserId(Guid userId);

        IList<UserLicense> LoadAll();
    }
}
