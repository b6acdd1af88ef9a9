/*
 * Declares the security queries a server application can make: user culture, role membership, task
 * lists, full name and id of a user, task contexts, password change and token user name. Overloads
 * without a user argument act for the current caller, whom ServerSecurityManager resolves from the
 * security token.
 */
using System;
using System.Data;

namespace JALVIREN.Framework.Security.ServerSecurity20
{
    public interface IServerSecurity20
    {
        string GetUserCulture(string applicationName, string userName);

        bool IsUserInRole(string roleName);

        DataSet ListTasksForUser();

        DataSet ListTasksForUser(string user);

        void ChangeCurrentPassword(string oldPasswordHash, string newPasswordHash, int lengthNewPassword);

        string GetUserFullName();

        int? GetUserId();

        int? GetUserId(string user);

        bool HasTaskContext(string entity, string action);

        System.Collections.Generic.IList<Guid> GetContextListForUserAndTask(string entity, string action);

        System.Collections.Generic.IList<Guid> GetContextListForUserAndTask(string entity, string action, string user);

        System.Collections.Generic.IList<SecurityContextItem> GetContextListForTask(string entity, string action);

        String ExtractUsernameFromSecurityToken();
    }
}
