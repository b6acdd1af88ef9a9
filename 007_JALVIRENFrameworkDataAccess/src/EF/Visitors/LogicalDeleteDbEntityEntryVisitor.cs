using System;
using System.Data;
using System.Data.Entity;

using System.Data.Entity.Infrastructure;
using JALVIREN.Framework.Common.Data;


namespace JALVIREN.Framework.DataAccess.EF.Visitors
{
    /// <summary>
    /// Turns a hard delete into an update that stamps IsDeleted, for entities that implement
    /// ILogicalDelete.
    /// </summary>
    public class LogicalDeleteDbEntityEntryVisitor : IDbEntityEntryVisitor
    {

        public void Visit(DbEntityEntry element)
        {
           
            ILogicalDelete instance = element.Entity as ILogicalDelete;
            if (instance != null)
            {
                switch (element.State)
                {
                    // Only deletions are handled; any other state leaves the entity untouched.
                    case EntityState.Deleted:

                        // set the IsDeleted flag to now 
                        instance.IsDeleted = DateTime.Now;

                        // re-set the state to modified for correct concurrency checking
                        // change the entity state to modify
                        element.State = EntityState.Modified;

                        // this is returned back to the calling procedure (here - savechanges)
                        // which again calls this procedure - the state is modified - transaction
                        // continues
                        break;

                }

            }
        }
    }
}
