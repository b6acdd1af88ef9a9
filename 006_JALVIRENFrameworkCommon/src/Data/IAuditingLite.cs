/*
 * Contract for entities carrying LastUser and an IsCreated timestamp.
 */
namespace JALVIREN.Framework.Common.Data
{
    public interface IAuditingLite
    {
        string LastUser { get; set; }

        System.DateTime IsCreated { get; set; }
    }
}
