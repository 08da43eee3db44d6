// Stand-in for the maker's URSA_EntityFramework library, which is not served. Written from this
// project's callers: AddDBDI registers the open generic repository, and no caller uses a member.
using Microsoft.EntityFrameworkCore;
using URSA_EntityFramework.Interfaces;

namespace URSA_EntityFramework.Interfaces
{
    public interface IDBRepository<TContext, TEntity, TKey>
        where TContext : DbContext
        where TEntity : class
    {
    }
}

namespace URSA_EntityFramework.Repository
{
    /// <summary>
    /// Repository over one entity set of a context that dependency injection supplies.
    /// </summary>
    public class DBSRepository<TContext, TEntity, TKey> : IDBRepository<TContext, TEntity, TKey>
        where TContext : DbContext
        where TEntity : class
    {
        protected readonly TContext Context;

        public DBSRepository(TContext context)
        {
            Context = context;
        }
    }
}
