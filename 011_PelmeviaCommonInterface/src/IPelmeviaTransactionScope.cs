/*
 * Describes a disposable transaction scope with explicit Commit and Rollback. Both Register
 * methods return the scope itself, so registrations can be chained.
 */
using System;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaTransactionScope : IDisposable
    {
        IPelmeviaLogging Logger { get; }
        object GetUnderlyingStoreTransaction();
        /// <summary>
        /// The compiler fills callerMethod, filePath and lineNumber from the call site when they
        /// are left out, so callers normally pass nothing.
        /// </summary>
        void Commit([CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
        void Rollback(bool isIDisposableImpliedCall = false, [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
        IPelmeviaTransactionScope RegisterAfterSuccessfulCommitAction(Action handler);
        IPelmeviaTransactionScope RegisterBadIDisposableRollbackAction(Action<System.Exception> handler);
        bool IsEffectiveTransactionScope();
    }
    
}
