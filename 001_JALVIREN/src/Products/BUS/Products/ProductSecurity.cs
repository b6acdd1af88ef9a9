using System.Collections.Generic;
using JALVIREN.Framework.Common;
using JALVIREN.Common;
using JALVIREN.Products.DataSets.Products;
using JALVIREN.Products.DAL.Products;
using JALVIREN.Products.BUS.Composition;
using JALVIREN.Framework.Translation;
using System.Transactions;
using JALVIREN.Products.DataSets.Composition;
using JALVIREN.Products.DAL.Composition;
using System.Collections;
using JALVIREN.Framework.Security;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Enterprise.DAL;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Data.Entity;


namespace JALVIREN.Products.BUS.Products
{
    /// <summary>
    /// Security function used to determine access or input on properties in detail screens.
    /// </summary>
    public class ProductSecurity
    {
        /// <summary>
        /// This function is used to list all the security contexts that are used to determine the access on a product/property combination
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="propertyId"></param>
        /// <returns></returns>
        public tdsapp_SecurityContext ListSecurityContexts(int productId, int propertyId)
        {
            // Every public method here starts with CommonMethods.InitMethod before touching data,
            // and this one keeps that order.
            CommonMethods.InitMethod();
            return app_SecurityContext.ListSecurityContext(productId, propertyId);
        }

        /// <summary>
        /// Can logged in user edit a value
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="propertyId"></param>
        /// <returns>true or false</returns>
        public bool CanEditValue(int productId, int propertyId)
        {
            CommonMethods.InitMethod();
            // Each security context row names one task. The loop grants edit as soon as any one
            // task is allowed, so the contexts act as an OR, not an AND.
            foreach(tdsapp_SecurityContext.app_SecurityContextRow CurrentRow in app_SecurityContext.ListSecurityContext(productId, propertyId).app_SecurityContext)
            {
                // Only the first task row returned for a task_id is checked. A task_id with no
                // task rows is skipped rather than treated as denied.
                tdsapp_SecurityTasks TasksForTaskId = app_SecurityTasks.ListSecurityTasksByTask_ID(CurrentRow.task_id);
                if (TasksForTaskId.app_SecurityTasks.Count > 0)
                    if (ClientSecurity.IsTaskAllowed(TasksForTaskId.app_SecurityTasks[0].Task_Entity, TasksForTaskId.app_SecurityTasks[0].Task_Action))
                        return true;
            }
            // No contexts, or no context whose task the client is allowed, means the value is read
            // only.
            return false;
        }
    }


    /// <summary>
    /// Create a reusable comparer
    /// </summary>
    internal class SResultNameComparer : IEqualityComparer<SearchResult>
    {
        /// <summary>
        /// Two results count as equal only by Name; every other field is ignored, so Distinct with
        /// this comparer keeps the first result of each name.
        /// </summary>
        public bool Equals(SearchResult x, SearchResult y)
        {
            if (x.Name == y.Name)
                return true;
            else
                return false;
        }

        public int GetHashCode(SearchResult obj)
        {
            // The hash is taken from Name to stay consistent with Equals. A null Name throws here,
            // though Equals accepts two null names as equal.
            return obj.Name.GetHashCode();
        }
    }
    /// <summary>
    /// Declared without members.
    /// </summary>
    public class VirtualProduct
    {
    }
}
#region Composition Class
namespace JALVIREN.Products.BUS.Composition
{
    /// <summary>
    /// Business entry point for composition reads; both methods pass straight through to
    /// bdb_Composition after InitMethod.
    /// </summary>
    public class Composition
    {
        /// <summary>
        /// Retrieves the composition of a product.
        /// </summary>
        /// <param name="prod_bignr"></param>
        /// <returns></returns>
        public tdsbdb_Composition ListCompositionByProd_bignr(int prod_bignr,bool ExludeJalvirenNrFromComposition=false)
        {
            CommonMethods.InitMethod();
            return bdb_Composition.ListCompositionByProd_bignr(prod_bignr, ExludeJalvirenNrFromComposition);
        }
        /// <summary>
        /// Same arguments as ListCompositionByProd_bignr, but the data is read through the Sds
        /// variant of the query.
        /// </summary>
        public tdsbdb_Composition ListCompositionOnSdsByProd_bignr(int prod_bignr, bool ExludeJalvirenNrFromComposition = false)
        {
            CommonMethods.InitMethod();
            return bdb_Composition.ListCompositionOnSdsByProd_bignr(prod_bignr, ExludeJalvirenNrFromComposition);
        }
    }
}
#endregion
