/*
 * Extends the creation audit fields with a nullable IsUpdated timestamp.
 */
namespace JALVIREN.Framework.Common.Data
{
    public interface IAuditing : IAuditingLite
    {
        System.Nullable<System.DateTime> IsUpdated { get; set; }
    }
}
