namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Repositories get their context from InitWithEntityContext and must receive it before use.
    /// </summary>
    public interface IPelmeviaRepositoryBase : ICallScopeAppIdProviderAwareRepository
    {
        void InitWithEntityContext(IPelmeviaDataContext context);
    } // end interface

    /// <summary>
    /// Carries one wrapped entity with its chosen operation; only one of the three Is flags is
    /// expected to be true.
    /// </summary>
    public interface IPelmeviaRepositoryCud<out TWrapper, out TEntity> where TEntity : class
    {
        bool IsInserting { get; }

        bool IsUpdating { get; }

        bool IsDeleting { get; }

        // Return the wrapped entity, if it holds one, otherwise, return null
        TWrapper WrappedEntity { get; }

        // Return the entity, if it holds one, otherwise, return null
        TEntity Entity { get; }

        void Insert();

        void Update();

        void Delete();

        void Ignore(); // No intervening change to the entity for CUD operation, return OriginalEntity Instance
    } // end inteface
} // end namespace
