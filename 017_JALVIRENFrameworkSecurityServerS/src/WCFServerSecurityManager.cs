/*
 * Service-side implementation of the IServerSecurity WCF contract, which is declared below it in
 * the same file. Each operation calls CommonMethods.InitMethod and then forwards its arguments to
 * one ServerSecurityManager held in a static field, returning that manager's result unchanged.
 * Operations with a Diagnostics suffix forward to the manager overloads that take an explicit
 * user. The other operations use the overloads without one.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Framework.Services.InterfaceBehavior;
using JALVIREN.Framework.ServicesCommon;
using JALVIREN.Framework.ServicesCommon.Behaviors;
using JALVIREN.Framework.Security.ServerSecurity20;
using System.Data;
using JALVIREN.Framework.Common;
using System.ServiceModel;

namespace JALVIREN.Framework.Security.ServerSecurity
{
    public class WCFServerSecurityManager : IServerSecurity
    {
        /// <summary>
        /// The static initializer runs once, when the class is first used, and no method here
        /// reassigns the field. As a result, every service instance and every call share the same
        /// manager object.
        /// </summary>
        private static ServerSecurityManager SecurityManager = new ServerSecurityManager();
                public string GetUserCulture(string applicationName, string userName)
        {
                        // Every operation in this class calls InitMethod before it reaches the
                        // manager. The client proxy's GetUserCulture calls InitSystemMethod
                        // instead.
                        CommonMethods.InitMethod();
            return SecurityManager.GetUserCulture(applicationName, userName);
        }

        public bool IsUserInRole(string roleName)
        {
                        CommonMethods.InitMethod();
            return SecurityManager.IsUserInRole(roleName);
        }

        public DataSet ListTasksForUser()
        {
                        CommonMethods.InitMethod();
            return SecurityManager.ListTasksForUser();
        }

        /// <summary>
        /// WCF requires operation names within a contract to be unique, so this cannot be an
        /// overload of ListTasksForUser. It takes its own name and reaches the
        /// ServerSecurityManager overload that accepts a user.
        /// </summary>
        public DataSet ListTasksForUserDiagnostics(string user)
        {
                        CommonMethods.InitMethod();
            return SecurityManager.ListTasksForUser(user);
        }

        /// <summary>
        /// The hashes and length arrive from the client proxy as given and go to the manager
        /// without any check or change here.
        /// </summary>
        public void ChangeCurrentPassword(string oldPasswordHash, string newPasswordHash, int lengthNewPassword)
        {
                        CommonMethods.InitMethod();
            SecurityManager.ChangeCurrentPassword(oldPasswordHash, newPasswordHash, lengthNewPassword);
        }


        public string GetUserFullName()
        {
                        CommonMethods.InitMethod();
            return SecurityManager.GetUserFullName();
        }

        public int? GetUserId()
        {
                        CommonMethods.InitMethod();
            return SecurityManager.GetUserId();
        }

        /// <summary>
        /// Same naming pattern as ListTasksForUserDiagnostics: the distinct operation name carries
        /// the explicit user to the GetUserId(user) overload.
        /// </summary>
        public int? GetUserIdDiagnostics(string user)
        {
                        CommonMethods.InitMethod();
            return SecurityManager.GetUserId(user);
        }

        public bool HasTaskContext(string entity, string action)
        {
                        CommonMethods.InitMethod();
            return SecurityManager.HasTaskContext(entity, action);

        }


        public IList<Guid> GetContextListForUserAndTask(string entity, string action)
        {
                        CommonMethods.InitMethod();
            return SecurityManager.GetContextListForUserAndTask(entity, action);
        }


        /// <summary>
        /// Unlike most methods in this class, this one is laid out without the extra indentation,
        /// but it follows the same order of init first and then delegate.
        /// </summary>
        public IList<Guid> GetContextListForUserAndTaskDiagnostics(string entity, string action, string user)
        {
            CommonMethods.InitMethod();
            return SecurityManager.GetContextListForUserAndTask(entity, action, user);
        }



        public IList<SecurityContextItem> GetContextListForTask(string entity, string action)
        {
                        CommonMethods.InitMethod();
            return SecurityManager.GetContextListForTask(entity, action);
        }

        public string ExtractUsernameFromSecurityToken()
        {
            CommonMethods.InitMethod();
            return SecurityManager.ExtractUsernameFromSecurityToken();
        }
        
    }


    /// <summary>
    /// ServiceContract makes this interface the WCF contract. InterfaceBehavior and ErrorHandling
    /// are framework attributes applied to the whole contract. ProxyServerSecurity builds its
    /// proxies against this same interface, so both sides depend on these signatures.
    /// </summary>
    [ServiceContract]
    [InterfaceBehavior]
    [ErrorHandling]
    public interface IServerSecurity
    {
        [OperationContract]
        string GetUserCulture(string applicationName, string userName);

        [OperationContract]
        bool IsUserInRole(string roleName);

        [OperationContract]
        DataSet ListTasksForUser();

        /// <summary>
        /// Each Diagnostics operation pairs with a plain operation of the same base name and adds a
        /// trailing user parameter. Renaming or reordering any of these changes the contract that
        /// the client proxy calls.
        /// </summary>
        [OperationContract]
        DataSet ListTasksForUserDiagnostics(string user);

        [OperationContract]
        void ChangeCurrentPassword(string oldPasswordHash, string newPasswordHash, int lengthNewPassword);


        [OperationContract]
        string GetUserFullName();

        [OperationContract]
        int? GetUserId();

        [OperationContract]
        int? GetUserIdDiagnostics(string user);

        [OperationContract]
        bool HasTaskContext(string entity, string action);


        /// <summary>
        /// Returns only Guids, while GetContextListForTask returns SecurityContextItem objects for
        /// the same entity and action inputs.
        /// </summary>
        [OperationContract]
        IList<Guid> GetContextListForUserAndTask(string entity, string action);

        [OperationContract]
        IList<Guid> GetContextListForUserAndTaskDiagnostics(string entity, string action, string user);


        [OperationContract]
        IList<SecurityContextItem> GetContextListForTask(string entity, string action);


        /// <summary>
        /// Takes no arguments, so the username must come from the service's own call context rather
        /// than from anything the client sends.
        /// </summary>
        [OperationContract]
        string ExtractUsernameFromSecurityToken();



    }
}
