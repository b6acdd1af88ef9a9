/*
 * Static pass-throughs to bdb_ValueCustomers that list all value customers or those of one
 * customer id, without the CommonMethods.InitMethod call.
 */
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Products.DAL.Values;

namespace JALVIREN.Products.BUS.Values
{
    public class ValueCustomer
    {
        public static tdsbdb_ValueCustomers ListValueCustomers()
        {
            return bdb_ValueCustomers.ListValueCustomers();
        }

        public static tdsbdb_ValueCustomers ListValueCustomerByCustID(int custID)
        {
            return bdb_ValueCustomers.ListValueCustomersByFKeyCust_id(custID);
        }
    }
}
