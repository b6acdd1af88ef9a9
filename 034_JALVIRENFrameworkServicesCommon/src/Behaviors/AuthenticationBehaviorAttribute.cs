using System;

namespace JALVIREN.Framework.ServicesCommon.Behaviors
{
    /// <summary>
    /// Attaches the SecurityTokenMessageInspector of JALVIREN.Framework.Security.ServerAuthentication,
    /// which brings the security token made at logon back to the client. That assembly references
    /// this one, so the inspector is found by name, not by a reference.
    /// </summary>
    public sealed class AuthenticationBehaviorAttribute : MessageInspectorBehaviorAttribute
    {
        private const string InspectorTypeName = "JALVIREN.Framework.Security.ServerAuthentication.SecurityTokenMessageInspector";
        private const string InspectorAssemblyName = "JALVIREN.Framework.Security.ServerAuthentication";

        protected override object CreateInspector()
        {
            Type type = Type.GetType(InspectorTypeName + ", " + InspectorAssemblyName, true);
            return Activator.CreateInstance(type);
        }
    }
}
