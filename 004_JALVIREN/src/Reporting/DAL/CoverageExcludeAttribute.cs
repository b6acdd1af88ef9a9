using System;

namespace JALVIREN.Reporting.DAL
{
    /// <summary>
    /// Marks code that code-coverage measurement leaves out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor)]
    public sealed class CoverageExcludeAttribute : Attribute
    {
    }
}
