using System;
using System.Data.Entity.Core.EntityClient;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;


namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Wraps an Entity Framework connection together with its parameters, logger and transaction
    /// scope.
    /// </summary>
    public interface IPelmeviaConnection
    {
        ICallScope Call { get; set; }  // DTOs return their call scope for the caller (typically an API controller) to further customize the caller scope (has debugging control inherited from the DTO call relationship in the pelmevia.common library)

        EntityConnection Connection { get; }

        IPelmeviaConnectionParameters ConnectionParameters { get; } 


        /// <summary>
        /// Call before Open so the connection string can be built from the parameters.
        /// </summary>
        void InitWithConnectionParameters(IPelmeviaConnectionParameters connectionParameters);


        void Close();

        /// <summary>
        /// checkFirst checks the state first, so calling it on an already open connection does no
        /// harm; caller details come from the compiler.
        /// </summary>
        void Open(bool checkFirst,
            [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null,
            [CallerLineNumber] int lineNumber = 0);
        /// <summary>
        /// checkFirst checks the state first, so calling it on a connection that is not open does
        /// no harm.
        /// </summary>
        void Close(bool checkFirst);


        /// <summary>
        /// Check before closing, since closing mid-transaction would end that work.
        /// </summary>
        bool HasActiveTransaction();


        IPelmeviaLogging Logger { get; }


        IPelmeviaConnection SetUserContextInfo(Guid? userGuid, IPelmeviaLogging logger = null); // unconditional (no gating predicate call back as a parameter needed)

        /// <summary>
        /// Caller details come from the compiler; passing no initializer uses the default scope
        /// settings.
        /// </summary>
        IPelmeviaTransactionScope BeginTransactionScope(
            IDataStoreTransactionScopeInitializer initializer = null,
            [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null,
            [CallerLineNumber] int lineNumber = 0);

        Task<TransactedNativeDbmsConnection> CloneToTransactedNativeDbmsConnectionAsync(); // To extend retry ability, clone the connection but do not open yet--a redundant call to .Open() does not throw an exception anyhow (because .Connection property memoizes things well)
    }
}
