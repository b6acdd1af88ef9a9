/*
 * Stamps audit fields on a tracked entity entry according to its state. IAuditingLite entities get
 * a creation time and the current user name when Added, and only the user name when Modified or
 * Deleted. IAuditing entities get an update time when Modified or Deleted. Entries in other states
 * are left untouched.
 */
using System;
using System.Data;
using System.Data.Entity;

using System.Data.Entity.Infrastructure;
using JALVIREN.Framework.Common.Data;
using JALVIREN.Framework.Common;


namespace JALVIREN.Framework.DataAccess.EF.Visitors
{
    public class AuditingDbEntityEntryVisitor : IDbEntityEntryVisitor
    {

        public void Visit(DbEntityEntry element)
        {

            IAuditingLite instance = element.Entity as IAuditingLite;
            if (instance != null)
            {
                switch (element.State)
                {
                    case EntityState.Added:
                        instance.IsCreated = DateTime.Now;

                        // if session is not defined Method generates an exception
                        instance.LastUser= InterfaceBlock.Current.UserName;

                        break;

                    case EntityState.Deleted:
                    case EntityState.Modified:
                        instance.LastUser = InterfaceBlock.Current.UserName;
                        break;
                }
            }

            // The two checks are independent, so an entity implementing both interfaces gets both
            // sets of stamps from one visit.
            IAuditing instance2 = element.Entity as IAuditing;
            if (instance2 != null)
            {
                switch (element.State)
                {

                    case EntityState.Deleted:
                    case EntityState.Modified:
                        instance2.IsUpdated = DateTime.Now;
                        break;
                }
            }


        }
    }
}
