// Stand-in for Spring.NET's TransactionAttribute, which no registry here serves: it holds the settings only.
using System;
using System.Data;

namespace Spring.Transaction.Interceptor
{
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute()
        {
        }

        public TransactionAttribute(IsolationLevel isolationLevel)
        {
            IsolationLevel = isolationLevel;
        }

        public IsolationLevel IsolationLevel { get; }

        public bool ReadOnly { get; set; }
    }
}
