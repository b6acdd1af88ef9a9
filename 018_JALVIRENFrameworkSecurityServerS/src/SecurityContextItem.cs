/*
 * Carries one security context row (id, name, description) as returned by GetContextListForTask.
 */
using System;

namespace JALVIREN.Framework.Security.ServerSecurity20
{
    public class SecurityContextItem
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
