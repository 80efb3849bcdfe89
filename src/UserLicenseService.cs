/*
 * Exposes create, update, delete and lookup of user licenses by passing each call to an injected
 * DAO, with Spring transaction attributes setting isolation. Writes run under repeatable-read
 * transactions, and reads run read-only. Lookups and the by-user delete skip records flagged
 * IsRemoved, so those records stay invisible to callers of this service.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Object;
using Spring.Transaction.Interceptor;

namespace PELDEBEX.ServerCluster.License
{
    public class UserLicenseService : IUserLicenseService
    {
        /// <summary>
        /// The only field; the service holds no other state and delegates every operation here.
        /// </summary>
        private readonly IUserLicenseDao _userLicenseDao;

        public UserLicenseService(IUserLicenseDao userLicenseDao)
        {
            _userLicenseDao = userLicenseDao;
        }

        #region write
        /// <summary>
        /// The returned entity is whatever the DAO's Save hands back.
        /// </summary>
        [Transaction(IsolationLevel.RepeatableRead)]
        public UserLicense Save(UserLicense userLicense)
        {
            return _userLicenseDao.Save(userLicense);
        }

        [Transaction(IsolationLevel.RepeatableRead)]
        public UserLicense Update(UserLicense userLicense)
        {
            return _userLicenseDao.Update(userLicense);
        }

        [Transaction(IsolationLevel.RepeatableRead)]
        public void Delete(UserLicense userLicense)
        {
            _userLicenseDao.Delete(userLicense);
        }

        [Transaction(IsolationLevel.RepeatableRead)]
        public void DeleteByUserId(Guid userId)
        {
            // Deletes the record that LoadByUserId returns; absent user is a no-op.
            var userLicense = _userLicenseDao.GetQuery().FirstOrDefault(x => x.UserId == userId && !x.IsRemoved);
            if (userLicense != null)
            {
                _userLicenseDao.Delete(userLicense);
            }
        }
        #endregion

        #region read
        /// <summary>
        /// Returns null when no unremoved record exists; with several, the query has no ordering,
        /// so which one comes back is unspecified.
        /// </summary>
        [Transaction(ReadOnly = true)]
        public UserLicense LoadByUserId(Guid userId)
        {
            return _userLicenseDao.GetQuery().FirstOrDefault(x => x.UserId == userId && !x.IsRemoved);
        }

        [Transaction(ReadOnly = true)]
        public IList<UserLicense> LoadAll()
        {
            // ToList runs the query before returning, inside the read-only transaction.
            return _userLicenseDao.GetQuery().Where(x => !x.IsRemoved).ToList();
        }
        #endregion
    }
}
