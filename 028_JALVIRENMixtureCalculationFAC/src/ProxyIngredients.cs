/*
 * Forwards ingredient import, product search and search-entity lookups to a remote IIngredients
 * service over WCF, so callers holding an IIngredients or IProductSearcher reference get the
 * service's results through a local object. Every method runs the same sequence: it calls
 * CommonMethods.InitMethod, creates a fresh WCFProxy<IIngredients> from WCFProxyFactory, makes one
 * call with its own arguments unchanged, and returns the reply. The proxy is disposed when its
 * using block ends, so no connection or other state is kept between calls. Any exception inside
 * the try block is written to the "ErrorLogger" log and rethrown.
 */
#region Using directives

using System;
using System.Data;
using JALVIREN.BUS.Interfaces.Products;
using JALVIREN.Common;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.ServicesCommon;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using JALVIREN.MixtureCalculation.Domain.Import;
using JALVIREN.Products.DataSets.Products;

#endregion

namespace JALVIREN.MixtureCalculation.FAC
{
    /// <summary>
    /// Holds no fields, so an instance can be created per use. Every member, whichever of the two
    /// interfaces it belongs to, is sent through the IIngredients contract.
    /// </summary>
    public class ProxyIngredients : IIngredients, IProductSearcher
    {
        public Domain.Data.Classes.Ingredient ImportIngredient(int productnr)
        {
            // InitMethod runs before the try block, so a failure inside it is not written to the
            // ErrorLogger log by this method.
            CommonMethods.InitMethod();
            try
            {
                // The proxy is created inside the try block, so a failure to create it is logged
                // and rethrown just like a failure of the call itself. The using block disposes
                // the proxy after the return value has been obtained.
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    // Whatever the service returns, including null, is passed back as is; this
                    // side does no check or mapping.
                    Domain.Data.Classes.Ingredient result = wcfProxy.Client.ImportIngredient(productnr);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                // The catch covers the factory, the remote call and the proxy's disposal. The bare
                // throw rethrows the same exception object with its original stack trace.
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// This is the first of four overloads. Each one forwards to the remote overload with the
        /// same parameters, so the service decides how the criteria, the row limit and the operator
        /// are applied.
        /// </summary>
        public DataSet ListProductsWithInfoFieldsBySearchCriteria(tdsProductSearchCriteria searchCriteria)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    return wcfProxy.Client.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria);
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// maxRecords goes to the service unchecked; the service decides what zero or a negative
        /// value means.
        /// </summary>
        public System.Data.DataSet ListProductsWithInfoFieldsBySearchCriteria(JALVIREN.Products.DataSets.Products.tdsProductSearchCriteria searchCriteria, int maxRecords)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    return wcfProxy.Client.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria, maxRecords);
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public System.Data.DataSet ListProductsWithInfoFieldsBySearchCriteria(JALVIREN.Products.DataSets.Products.tdsProductSearchCriteria searchCriteria, JALVIREN.Common.WhereOperators whereOperator)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    return wcfProxy.Client.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria, whereOperator);
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Combines the two previous forms, sending the operator and the limit in one remote call.
        /// </summary>
        public System.Data.DataSet ListProductsWithInfoFieldsBySearchCriteria(JALVIREN.Products.DataSets.Products.tdsProductSearchCriteria searchCriteria, JALVIREN.Common.WhereOperators whereOperator, int maxRecords)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    return wcfProxy.Client.ListProductsWithInfoFieldsBySearchCriteria(searchCriteria, whereOperator, maxRecords);
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Calls a different remote operation from the overloads above; the criteria dataset is
        /// passed to it unchanged.
        /// </summary>
        public DataSet ListProductsBySearchCriteria(tdsProductSearchCriteria searchCriteria)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    return wcfProxy.Client.ListProductsBySearchCriteria(searchCriteria);
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Takes no arguments but still creates and disposes a fresh proxy, so each call costs one
        /// remote round trip.
        /// </summary>
        public JALVIREN.Products.DataSets.Products.tdsSearchEntities ListSearchEntities()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    return wcfProxy.Client.ListSearchEntities();
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Both filter values are forwarded unchanged, and the typed dataset comes straight from
        /// the service.
        /// </summary>
        public JALVIREN.Products.DataSets.Products.tdsSearchEntities ListSearchEntitiesByViewID(int viewID, JALVIREN.Common.SearchGroupTypes searchGroupType)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    return wcfProxy.Client.ListSearchEntitiesByViewID(viewID, searchGroupType);
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public JALVIREN.Products.DataSets.Products.tdsSearchEntities ListSearchEntitiesBySearchGroupID(System.Guid searchEntityGroupID, JALVIREN.Common.SearchGroupTypes searchGroupType)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    return wcfProxy.Client.ListSearchEntitiesBySearchGroupID(searchEntityGroupID, searchGroupType);
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

	    /// <summary>
	    /// Uses the same product-number input as ImportIngredient but returns a Classification
	    /// instead of an Ingredient.
	    /// </summary>
	    public Classification ImportClassification(int productnr)
	    {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    Classification result = wcfProxy.Client.ImportClassification(productnr);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
	    }

	    /// <summary>
	    /// searchValue goes to the service unchanged. The reply has the same
	    /// tdsProductSearchCriteria type that the ListProducts overloads above accept.
	    /// </summary>
	    public JALVIREN.Products.DataSets.Products.tdsProductSearchCriteria ListAllProductFieldsCriteria(string searchValue)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IIngredients> wcfProxy = WCFProxyFactory.CreateWCFProxy<IIngredients>())
                {
                    return wcfProxy.Client.ListAllProductFieldsCriteria(searchValue);
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

    }
}
