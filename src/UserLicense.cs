/*
 * A licence for one user, with a flag marking it removed.
 */
using System;

namespace PELDEBEX.ServerCluster.License
{
    public class UserLicense
    {
        public Guid UserId { get; set; }

        public bool IsRemoved { get; set; }
    }
}
