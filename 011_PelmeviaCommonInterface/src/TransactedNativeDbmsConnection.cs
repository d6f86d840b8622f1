using System;
using System.Data;
using System.Data.SqlClient;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// A simple transaction class
    /// </summary>
    public class TransactedNativeDbmsConnection : IDisposable
    {
        /// <summary>
        /// The connection in use
        /// </summary>
        protected internal SqlConnection Connection { get; set; } = null;
        /// <summary>
        /// The underlying transaction in use;
        /// </summary>
        protected internal SqlTransaction Transaction { get; set; } = null;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">A connection to wrap</param>
        /// <param name="transaction">A transaction to wrap</param>
        public TransactedNativeDbmsConnection(object connection, object transaction)
        {
            // A non-SqlConnection argument, or null, yields null here without an exception, and
            // every later call then treats the wrapper as already closed.
            SqlConnection conn = connection as SqlConnection;
            SqlTransaction trans = transaction as SqlTransaction;

            Connection = conn;
            Transaction = trans;
        }
        /// <summary>
        /// Returns the connection
        /// </summary>
        public IDbConnection GetNativeConnectionObject()
        {
            return (Connection);
        }
        /// <summary>
        /// Returns the underlying transaction
        /// </summary>
        public IDbTransaction GetUnderlyingTransactionObject()
        {
            return (Transaction);
        }
        /// <summary>
        /// Commit the transaction, this also closes and terminates the transaction/connection object, be ready to create a new transaction connection
        /// </summary>
        public virtual void Commit()
        {
            // The transaction is committed before the connection is closed, because closing an
            // open connection first would leave the pending work uncommitted.
            if (Transaction != null)
            {
                Transaction.Commit();
                // Nulling each field makes a second Commit, Rollback or Dispose call a no-op, so
                // Dispose after Commit does not attempt a rollback.
                Transaction = null;
            }
            if (Connection != null)
            {
                Connection.Close();
                Connection = null;
            }
        }
        /// <summary>
        /// Rollback the transaction, this also disposes of connection and transaction objects making them invalid
        /// </summary>
        public virtual void Rollback()
        {
            if (Transaction != null)
            {
                Transaction.Rollback();
                Transaction = null;
            }
            if (Connection != null)
            {
                Connection.Close();
                Connection = null;
            }
        }
        public virtual void Dispose()
        {
            // Disposing without a prior Commit rolls the work back, so a using block that exits
            // early never commits.
            Rollback();
        }
    }
}
