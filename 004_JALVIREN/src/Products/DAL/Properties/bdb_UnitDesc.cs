namespace JALVIREN.Products.DAL.Properties 
{
    public partial class bdb_UnitDesc
    {
    }
}
