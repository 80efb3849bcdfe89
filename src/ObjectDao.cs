/*
 * Generic store over a list: Save appends, Update only checks that the object is held, Delete
 * removes it, and GetQuery exposes the list to LINQ.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELDEBEX.ServerCluster.Object
{
    // Keeps the objects in memory, in this instance.
    public class ObjectDao<T>
    {
        private readonly List<T> _objects = new List<T>();

        public T Save(T obj)
        {
            // Duplicates are not checked, so saving the same object twice holds it twice.
            _objects.Add(obj);
            return obj;
        }

        public T Update(T obj)
        {
            // Contains compares with Equals, which for a class like UserLicense means the same
            // instance, not equal values.
            if (!_objects.Contains(obj))
            {
                throw new InvalidOperationException("The object to update is not held.");
            }
            return obj;
        }

        public void Delete(T obj)
        {
            // Removing an object that is not held does nothing, and only the first of any
            // duplicates is removed.
            _objects.Remove(obj);
        }

        public IQueryable<T> GetQuery()
        {
            return _objects.AsQueryable();
        }
    }
}
