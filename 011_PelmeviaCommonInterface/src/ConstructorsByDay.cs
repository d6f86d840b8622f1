/*
 * Declares service contracts without implementations. They cover text encryption that reads Base64
 * strings, cryptographic random values, binding a transaction scope to an IPelmeviaConnection, an
 * integer Id, invitation and password mails, and a chainable query predicate builder.
 * IEntropyCryptographer joins the cryptographer and randomizer contracts and adds byte-array
 * encryption, while IEAMailService extends ISendMailService. EnableEntropy and each builder method
 * return their own interface type, so callers can chain configuration before the final call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Pelmevia.Common.Attributes;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Extends IDisposable, so a using block or an explicit Dispose call ends each instance's
    /// lifetime; Decrypt has two overloads, the second adding an ignoreException flag to the same
    /// Base64 input.
    /// </summary>
    public interface ICryptographer : IDisposable
    {
        string Encrypt(string plainText, bool shouldCheckFirst = default(bool));
        string Decrypt(string encryptedBase64String);
        string Decrypt(string encryptedBase64String, bool ignoreException);
        string TryDecrypt2(string encryptedBase64Candidate);
    }

    public interface ICryptographicRandomizer
    {
        byte[] RandomBytes(int numBytes, bool allowZeroValueBytes);
        /// <summary>
        /// The parameter names set the range as an inclusive minimum and an exclusive maximum, so
        /// Next(1, 7) is meant to yield 1 to 6; the long overload keeps the same rule for wider
        /// ranges.
        /// </summary>
        int Next(int inclusiveMin, int nonInclusiveMax);
        long Next(long inclusiveMin, long nonInclusiveMax);
        string RandomPassword(int numCharacters);
    }

    public interface IDataStoreTransactionScopeInitializer
    {
        void Initialize(IPelmeviaConnection connection);
    }

    public interface IDatabaseSingleKeyIdentity
    {
        int Id { get; set; }
    }

    public interface IEAMailService : ISendMailService
    {
        Task SendForgetPasswordEMail2User(object mailServiceEmailModel, string urlStringFormatter);

        Task SendInvitationEmailToUserAsync(object mailServiceStsEmailModel, string userFirstName, string userLastName, string urlStringFormatter);

        Task SendInvitationEmailBulkAsync(object mailServiceStsEmailModel, List<SendMailBulkInvitationUserModel> registrationInvitationModels, int maxSendBulkThreads, bool shouldAbortOnFirstException);
        void SendValidationEmail(ISendMailMessage settings);
        Uri PelmeviaMobileAssetServerUrl { get; set; }
    }

    /// <summary>
    /// Combines ICryptographer and ICryptographicRandomizer; IDisposable already comes through
    /// ICryptographer, so listing it again adds no member.
    /// </summary>
    public interface IEntropyCryptographer : ICryptographer, IDisposable, ICryptographicRandomizer
    {
        /// <summary>
        /// Returns an IEntropyCryptographer, so the call can be chained, e.g.
        /// crypto.EnableEntropy(true, 16).EncryptBinaryData(data).
        /// </summary>
        IEntropyCryptographer EnableEntropy(bool enableFlag, int maxRandomBytes);

        byte[] EncryptBinaryData(byte[] plainTextData, int index0 = 0);

        /// <summary>
        /// The result is typed object, so callers must cast it according to the
        /// shouldReturnAsString value they passed; index0 defaults to 0, as in EncryptBinaryData.
        /// </summary>
        object DecryptBinaryData(byte[] encryptedBytes, bool shouldReturnAsString, int index0 = 0);
    }

    /// <summary>
    /// Every Expr and BuildPredicateBinaryExpression call returns the builder for chaining;
    /// GetNonMaterializedQuery takes an IQueryable and returns one of the same element type, ending
    /// the chain.
    /// </summary>
    public interface ILinqPredicateBuilder
    {
        ILinqPredicateBuilder BuildPredicateBinaryExpression(string propertyName, string relationalOperator, object literalComparandValue, object scalarConverter = null);
        ILinqPredicateBuilder Expr(char nestingClause);

        /// <summary>
        /// Nullable-property form: the selector returns TPropertyType? and the value may be null,
        /// which the struct overload at the end of the interface cannot accept.
        /// </summary>
        ILinqPredicateBuilder Expr<TEntity, TPropertyType>(System.Linq.Expressions.Expression<Func<TEntity, TPropertyType?>> property, string relationalOperator, TPropertyType? value)
            where TEntity : class
            where TPropertyType : struct;
        /// <summary>
        /// TPropertyType appears in no parameter, so C# cannot infer it and callers must give both
        /// type arguments.
        /// </summary>
        ILinqPredicateBuilder Expr<TEntity, TPropertyType>(System.Linq.Expressions.Expression<Func<TEntity, string>> property, string relationalOperator, string value)
            where TEntity : class;
        /// <summary>
        /// Unlike the other Expr overloads this one has no class or struct constraints, and it
        /// takes isInList with a list in place of a relational operator.
        /// </summary>
        ILinqPredicateBuilder Expr<TEntity, TPropertyType>(System.Linq.Expressions.Expression<Func<TEntity, TPropertyType>> property, bool isInList, IList<TPropertyType> list);
        ILinqPredicateBuilder Expr<TEntity, TPropertyType>(System.Linq.Expressions.Expression<Func<TEntity, TPropertyType>> property, string relationalOperator, TPropertyType value)
            where TEntity : class
            where TPropertyType : struct;

        IQueryable<TEntity> GetNonMaterializedQuery<TEntity>(IQueryable<TEntity> queryableData, bool shouldReduceExpression = false);
    }
}
