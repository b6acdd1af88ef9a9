/*
 * Contract for hooks that inspect or change one tracked entity entry.
 */
using System.Data.Entity.Infrastructure;

using System.Data.Entity;

namespace JALVIREN.Framework.DataAccess.EF.Visitors
{
    public interface IDbEntityEntryVisitor
    {
        void Visit(DbEntityEntry element);
    }
}
