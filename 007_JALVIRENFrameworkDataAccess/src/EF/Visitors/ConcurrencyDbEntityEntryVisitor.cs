using System.Data;
using System.Data.Entity;

using System.Data.Entity.Infrastructure;
using JALVIREN.Framework.Common.Data;


namespace JALVIREN.Framework.DataAccess.EF.Visitors
{
    /// <summary>
    /// Keeps Last_Sequence as a counter that changes on every saved change, for entities that
    /// implement IConcurrencyCheck.
    /// </summary>
    public class ConcurrencyDbEntityEntryVisitor : IDbEntityEntryVisitor
    {

        public void Visit(DbEntityEntry element)
        {

            IConcurrencyCheck instance = element.Entity as IConcurrencyCheck;
            if (instance != null)
            {
                switch (element.State)
                {
                    // A new entity always starts at 0, whatever value it was given.
                    case EntityState.Added: // overwrite previous changes and bring to isolation
                        instance.Last_Sequence = 0;
                        break;

                    case EntityState.Modified: // raise by one (whatever it is) 
                    // A delete raises the counter too, because a logical delete is saved as an
                    // update; for example, 4 becomes 5.
                    case EntityState.Deleted:

                        instance.Last_Sequence += 1;

                        break;
                }
            }

            // each implementing class must have the attribute Last_Sequence

        }

    }
}
