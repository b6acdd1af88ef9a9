/*
 * Contract for entities whose IsDeleted holds a nullable timestamp.
 */
namespace JALVIREN.Framework.Common.Data
{
    public interface ILogicalDelete
    {
        System.Nullable<System.DateTime> IsDeleted { get; set; }
    }
}
