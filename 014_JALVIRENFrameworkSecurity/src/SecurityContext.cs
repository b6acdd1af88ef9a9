using System.Collections.Generic;
using System.Data;
using System;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Security.FAC;
using JALVIREN.Framework.Common;
using CommonServiceLocator;
using JALVIREN.Framework.Security.ServerSecurity20;

namespace JALVIREN.Framework.Security
{


    /// <summary>
    /// Process-wide singleton that caches roles, tasks, task contexts and token user names, keyed
    /// by strings of the form application_user_....
    /// </summary>
    internal class SecurityContext
    {
        #region Private_fields
        /// <summary>
        /// Created eagerly, so all callers share one set of caches for the process lifetime.
        /// </summary>
        private static SecurityContext m_Instance = new SecurityContext();
        
        /// <summary>
        /// Role cache keys are application_user_role; a value of false is cached too, so denials
        /// are not asked of the server again.
        /// </summary>
        private Dictionary<string, bool> UserRoleCache = null;
        /// <summary>
        /// Only holds true entries; a missing key means the task is not granted once the user's
        /// tasks have been loaded.
        /// </summary>
        private Dictionary<string, bool> UserTaskCache = null;
        /// <summary>
        /// Marks application_user pairs whose task list has been loaded, keyed without a trailing
        /// separator.
        /// </summary>
        private Dictionary<string, bool> UserTasksRetrievedCache = null;
        private Dictionary<string, IList<Guid>> UserTaskContextCache;
        /// <summary>
        /// Keyed per application and task, not per user, because whether a task has context does
        /// not depend on the user.
        /// </summary>
        private Dictionary<string, bool> TaskHasContextCache;
        /// <summary>
        /// Maps a security token to its user name, so the server is asked at most once per token.
        /// </summary>
        private Dictionary<string, string> UserNamesCache;

        #endregion

        #region Constructors

        private SecurityContext()
        {
            UserRoleCache = new Dictionary<string, bool>();
            UserTaskCache = new Dictionary<string, bool>();
            UserTasksRetrievedCache = new Dictionary<string, bool>();
            UserTaskContextCache = new Dictionary<string, IList<Guid>>();
            TaskHasContextCache = new Dictionary<string, bool>();
            UserNamesCache = new Dictionary<string, string>();
        }
        
        #endregion

        #region Public_properties

        /// <summary>
        /// Gets the current security context.
        /// </summary>
        /// <value>The current security context.</value>
        internal static SecurityContext Current
        {
            get { return m_Instance; }
        }
       
        #endregion

        #region Authorization

        /// <summary>
        /// Determines whether the current user has the specified task.
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <returns>
        /// 	<c>true</c> if user has the specified task; otherwise, <c>false</c>.
        /// </returns>
        internal bool HasTask(string entity, string action)
        {
            CommonMethods.InitSystemMethod();

            // The user always comes from the current token, so the result follows whoever is
            // logged on.
            string username = ExtractUsernameFromSecurityToken();
            return this.HasTask(entity, action, username);
        }

        /// <summary>
        /// Determines whether the specified user has the specified task.
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <param name="user">The username.</param>
        /// <returns>
        /// 	<c>true</c> if user has the specified task; otherwise, <c>false</c>.
        /// </returns>
        internal bool HasTask(string entity, string action, string user)
        {
            CommonMethods.InitSystemMethod();

            // With no user, application or token this answers false after logging, instead of
            // throwing as IsUserInRole does.
            if (!this.IsValidInterfaceBlockAndUserName(user))
            {
                return false;
            }

            lock (this)
            {
                return (this.IsTaskAllowedForUser(entity, action, user));
            }
        }

        /// <summary>
        /// Determines whether [the current user] [is allowed to execute the specifies task for the specified xml data].
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <param name="xmldata">The XML data.</param>
        /// <returns>
        /// 	<c>true</c> if [is task allowed] [the specified task] [the specified xml data]; otherwise, <c>false</c>.
        /// </returns>
        internal bool IsTaskAllowed(string entity, string action, string xmldata)
        {
            CommonMethods.InitSystemMethod();

            string username = ExtractUsernameFromSecurityToken();
            return this.IsTaskAllowed(entity, action, xmldata, username);
        }

        /// <summary>
        /// Determines whether of the specified user is allowed to execute the specifies task for the specified xml data.
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>        
        /// <param name="xmldata">The XML data.</param>
        /// <param name="user">The username.</param>
        /// <returns>
        ///   <c>true</c> if [is task allowed] [the specified task] [the specified xml data]; otherwise, <c>false</c>.
        /// </returns>
        internal bool IsTaskAllowed(string entity, string action, string xmldata, string user)
        {
            CommonMethods.InitSystemMethod();

            if (!this.IsValidInterfaceBlockAndUserName(user))
            {
                return false;
            }

            // The lock covers cache filling and the resolver call, so concurrent checks never fill
            // the same dictionaries at once.
            lock (this)
            {
                if (!this.IsTaskAllowedForUser(entity, action, user))
                {
                    return false;
                }
                // A task without context is allowed as soon as the user has it, and xmldata is
                // then ignored.
                if (!this.HasTaskContext(entity, action))
                {
                    return true;
                }


                IList<Guid> contextList = this.GetContextListForUserAndTask(entity, action, user);

                // Resolvers are registered under entity_action, for example an entity Order with
                // action Edit looks up "Order_Edit".
                string contextResolverInstanceKey = entity + "_" + action;
                bool isAllowed = false;
                try
                {
                    isAllowed = ServiceLocator.Current
                        .GetInstance<ITaskAllowedContextResolver>(contextResolverInstanceKey)
                        .IsAllowed(contextList, xmldata);
                }
                catch (Exception err)
                {
                    isAllowed = false;
                    Logging.LogException("ErrorLogger", err);
                }

                return isAllowed;
            }
        }

        /// <summary>
        /// Gets the context list for the current user an specified task.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="action">The action.</param>
        /// <returns></returns>
        internal IList<SecurityContextItem> GetContextListForTask(string entity, string action)
        {
            CommonMethods.InitSystemMethod();

            return ClientSecurityFAC.GetContextListForTask(entity, action);
        }

        /// <summary>
        /// Gets the context list for the specified user and task.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="action">The action.</param>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        internal IList<Guid> GetContextListForUserAndTask(string entity, string action, string user)
        {
            // Called from IsTaskAllowed under its lock, but when reached directly through the
            // provider it runs without one.
            string key = this.CreateUserTaskCacheKey(InterfaceBlock.Current.Application, user, entity, action);

            if (!this.UserTaskContextCache.ContainsKey(key))
            {
                // A null result from the server is cached as an empty list, so an empty answer is
                // not fetched again.
                IList<Guid> conList = ClientSecurityFAC.GetContextListForUserAndTask(entity, action, user)
                  ?? new List<Guid>();
                this.UserTaskContextCache.Add(key, conList);
            }

            // Returns the cached list instance itself, shared by all callers until the cache is
            // cleared.
            return this.UserTaskContextCache[key];
        }

        /// <summary>
        /// determines weather the current user is in a particular role
        /// </summary>
        /// <param name="roleName">the role being validated</param>
        /// <returns>
        ///   <c>true</c> if the current user is in the specified role; otherwise, <c>false</c>.
        /// </returns>
        internal bool IsUserInRole(string roleName)
        {
            lock (this)
            {
                CommonMethods.InitSystemMethod();

                string username = this.ExtractUsernameFromSecurityToken();

                // Unlike the task checks, missing application or user throws here instead of
                // returning false.
                if (InterfaceBlock.Current.Application == null || InterfaceBlock.Current.Application.Trim().Length <= 0)
                {
                    throw new CoreException("Not authorized");
                }

                if (string.IsNullOrEmpty(username))
                {
                    throw new CoreException("Not authorized");
                }

                // The user name from the token is part of the key, but
                // ClientSecurityFAC.IsUserInRole takes only the role name.
                string cacheKey = this.CreateUserRoleCacheKey(InterfaceBlock.Current.Application, username, roleName);

                if (this.UserRoleCache.ContainsKey(cacheKey))
                {
                    return this.UserRoleCache[cacheKey];
                }

                bool hasRole = ClientSecurityFAC.IsUserInRole(roleName);

                this.UserRoleCache[cacheKey] = hasRole;

                return hasRole;
            }
        }

        #endregion

        #region ChangePassword

        /// <summary>
        /// Changes the current password.
        /// </summary>
        /// <param name="oldPasswordHash">The old password hash.</param>
        /// <param name="newPasswordHash">The new password hash.</param>
        /// <param name="lengthNewPassword">The length of the new password.</param>
        internal void ChangeCurrentPassword(string oldPasswordHash, string newPasswordHash, int lengthNewPassword)
        {
            CommonMethods.InitSystemMethod();

            ClientSecurityFAC.ChangeCurrentPassword(oldPasswordHash, newPasswordHash, lengthNewPassword);
        }

        #endregion

        #region User_functions

        /// <summary>
        /// Gets the full name of the user.
        /// </summary>
        /// <returns>the full name of the user</returns>
        internal string GetUserFullName()
        {
            CommonMethods.InitSystemMethod();

            return ClientSecurityFAC.GetUserFullName();
        }

        /// <summary>
        /// Gets the user id (PK Security_User)
        /// </summary>
        /// <returns>the user id or null if no user is logged on</returns>
        internal int? GetUserId()
        {
            CommonMethods.InitSystemMethod();
 
            return ClientSecurityFAC.GetUserId();
        }

        /// <summary>
        /// Gets the user id (PK Security_User)
        /// </summary>
        /// <returns>the user id</returns>
        internal int? GetUserId(string user)
        {
            CommonMethods.InitSystemMethod();

            return ClientSecurityFAC.GetUserId(user);
        }
        #endregion

        #region Cache_management

        /// <summary>
        /// Clears the security cache for all user in an application.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        internal void ClearUserSecurityCacheByApplication(string applicationName)
        {
            CommonMethods.InitSystemMethod();

            lock (this)
            {
                // New dictionaries replace the old ones instead of clearing them. Every user's
                // entries are dropped, whatever the applicationName.
                this.UserRoleCache = new Dictionary<string, bool>();
                this.UserTaskCache = new Dictionary<string, bool>();
                this.UserTasksRetrievedCache = new Dictionary<string, bool>();
                this.UserTaskContextCache = new Dictionary<string, IList<Guid>>();
                this.TaskHasContextCache = new Dictionary<string, bool>();
                this.UserNamesCache = new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Clears the security cache for a given user.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="userName">Name of the user.</param>
        internal void ClearUserSecurityCache(string applicationName, string userName)
        {
            CommonMethods.InitSystemMethod();

            lock (this)
            {
                string cacheKey = this.CreateUserTasksRetrievedCacheKey(applicationName, userName);
                
                // Entries are cleared whether or not the user's task list was loaded.

                // The prefix ends in "_" so that a user "bob" does not match keys of "bobby".
                // Underscores inside names are escaped, so names cannot overlap.
                string cachePrefix = this.CreateUserCacheKeyPrefix(applicationName, userName);
                

                if (this.UserRoleCache != null)
                {
                    if (this.UserRoleCache.Count > 0)
                    {
                        this.ClearCacheDictionary(cachePrefix, this.UserRoleCache);  
                    }
                }
                if (this.UserTaskCache != null)
                {
                    if (this.UserTaskCache.Count > 0)
                    {
                        this.ClearCacheDictionary(cachePrefix, this.UserTaskCache);
                    }
                }

                // Removing this marker makes the next task check reload the user's tasks from the
                // server.
                this.UserTasksRetrievedCache.Remove(cacheKey);
                
                this.ClearCacheDictionary(cachePrefix, this.UserTaskContextCache);
                
                // Token-to-name mappings are all dropped, not only those of this user.
                this.UserNamesCache = new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Bool overload used for the role and task caches; it forwards to the generic version.
        /// </summary>
        private void ClearCacheDictionary(string prefix, Dictionary<string, bool> cacheDictionary)
        {
            this.ClearCacheDictionary<bool>(prefix, cacheDictionary);
        }
        private void ClearCacheDictionary<TValue>(string prefix, Dictionary<string, TValue> cacheDictionary)
        {
            // Keys are collected first because removing entries while enumerating a Dictionary
            // throws.
            var clearKeys = new List<string>();
            foreach (var item in cacheDictionary)
            {
                if (item.Key.StartsWith(prefix))
                {
                    clearKeys.Add(item.Key);
                }
            }
            foreach (var key in clearKeys)
            {
                cacheDictionary.Remove(key);
            }
        }
        #endregion

        #region Private_methods

        /// <summary>
        /// creates thecache key for user and role
        /// </summary>
        /// <param name="applicationName">the application of the user</param>
        /// <param name="userName">the Name of the user</param>
        /// <param name="roleName">the role being chcked against</param>
        /// <returns></returns>
        private string  CreateUserRoleCacheKey(string applicationName, string userName, string roleName)
        {
            return (EscapeKeyPart(applicationName) + "_" + EscapeKeyPart(userName) + "_" + EscapeKeyPart(roleName));
        }


        /// <summary>
        /// Creates the cache key for user and task.
        /// </summary>
        /// <param name="applicationName">The application's name.</param>
        /// <param name="userName">The user's name.</param>
        /// <param name="taskEntity">The task entity.</param>
        /// <param name="taskAction">The task action.</param>
        /// <returns></returns>
        private string CreateUserTaskCacheKey(string applicationName, string userName, string taskEntity, string taskAction)
        {
            return (EscapeKeyPart(applicationName) + "_" + EscapeKeyPart(userName) + "_" + EscapeKeyPart(taskEntity) + "_" + EscapeKeyPart(taskAction));
        }

        /// <summary>
        /// Creates the cache key for task.
        /// </summary>
        /// <param name="applicationName">The application's name.</param>
        /// <param name="taskEntity">The task entity.</param>
        /// <param name="taskAction">The task action.</param>
        /// <returns></returns>
        private string CreateTaskCacheKey(string applicationName, string taskEntity, string taskAction)
        {
            return (EscapeKeyPart(applicationName) + "_" + EscapeKeyPart(taskEntity) + "_" + EscapeKeyPart(taskAction));
        }

        /// <summary>
        /// Creates the user cache key prefix.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns></returns>
        private string CreateUserCacheKeyPrefix(string applicationName, string userName)
        {
            return (EscapeKeyPart(applicationName) + "_" + EscapeKeyPart(userName) + "_");
        }

        /// <summary>
        /// Creates the user tasks retrieved cache key.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="userName">Name of the username.</param>
        /// <returns></returns>
        private string CreateUserTasksRetrievedCacheKey(string applicationName, string userName)
        {
            // Has no trailing separator, so it never starts with the user prefix and is removed
            // separately.
            return (EscapeKeyPart(applicationName) + "_" + EscapeKeyPart(userName));
        }

        private string EscapeKeyPart(string part)
        {
            if (part == null)
            {
                return string.Empty;
            }

            return part.Replace("\\", "\\\\").Replace("_", "\\_");
        }

        /// <summary>
        /// Fills the tasks cache for an application and user combination.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="userName">Name of the user.</param>
        private void FillTasksCache(string applicationName, string userName)
        {
            CommonMethods.InitSystemMethod();

            // A null result leaves the retrieved marker unset, so the server is asked again on the
            // next check.
            DataSet tasksForUser = ClientSecurityFAC.ListTasksForUser(userName);

            if (tasksForUser == null)
            {
                return;
            }

            string cacheKey = this.CreateUserTasksRetrievedCacheKey(applicationName, userName);
            
            // Add throws if the marker already exists; callers only fill after checking it is
            // absent.
            UserTasksRetrievedCache.Add(cacheKey, true);

            string compositeKey;

            // Expects Task_Entity and Task_Action in the first table. A duplicate entity and
            // action pair makes Add throw after the marker has been set.
            foreach (DataRow item in tasksForUser.Tables[0].Rows)
            {
                compositeKey = this.CreateUserTaskCacheKey(applicationName,
                    userName, 
                    item["Task_Entity"].ToString(),
                    item["Task_Action"].ToString());

                UserTaskCache.Add(compositeKey, true);
            }
        }

        /// <summary>
        /// Determines if a user is allowed to perform a task.
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <param name="username">The user.</param>
        /// <returns>
        ///   <c>true</c> if [is task allowed for user] [the specified entity]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsTaskAllowedForUser(string entity, string action, string username)
        {
            CommonMethods.InitSystemMethod();

            string tasksRetrievedCacheKey = this.CreateUserTasksRetrievedCacheKey(
                InterfaceBlock.Current.Application,
                username);

            // Filled once per application and user; later grants are seen only after
            // ClearUserSecurityCache.
            if (!UserTasksRetrievedCache.ContainsKey(tasksRetrievedCacheKey))
            {
                this.FillTasksCache(InterfaceBlock.Current.Application, username);
            }


            string key = this.CreateUserTaskCacheKey(
                InterfaceBlock.Current.Application, 
                username, 
                entity, 
                action);

            // The marker alone can be set with no matching task key, which means the user has
            // tasks loaded but not this one.
            if (this.UserTaskCache.ContainsKey(key))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool HasTaskContext(string taskEntity, string taskAction)
        {
            string key = this.CreateTaskCacheKey(
                InterfaceBlock.Current.Application,
                taskEntity,
                taskAction);

            if (!this.TaskHasContextCache.ContainsKey(key))
            {
                bool hasContext = ClientSecurityFAC.HasTaskContext(taskEntity, taskAction);

                this.TaskHasContextCache.Add(key, hasContext);
            }

            return this.TaskHasContextCache[key];
        }

        private string ExtractUsernameFromSecurityToken()
        {
            // Without a token the name is always fetched from the server, because there is no key
            // to cache under.
            if (string.IsNullOrWhiteSpace(InterfaceBlock.Current.SecurityToken))
            {
                return ClientSecurityFAC.ExtractUsernameFromSecurityToken();
            }

            else
            {
                // Locked here, because HasTask calls this without holding the context lock.
                lock (this)
                {
                    if (!UserNamesCache.ContainsKey(InterfaceBlock.Current.SecurityToken))
                    {
                        string username = ClientSecurityFAC.ExtractUsernameFromSecurityToken();

                        UserNamesCache.Add(InterfaceBlock.Current.SecurityToken, username);
                    }

                    return UserNamesCache[InterfaceBlock.Current.SecurityToken];
                }
            }
        }

        private bool IsValidInterfaceBlockAndUserName(string user)
        {
            CommonMethods.InitSystemMethod();

            // Empty but not whitespace-only user names fail here; a name of spaces passes on to
            // the task lookup.
            if (String.IsNullOrEmpty(user))
            {
                Logging.LogMessage("ErrorLogger", "user is null or empty");
                return false;
            }

            if (String.IsNullOrWhiteSpace(InterfaceBlock.Current.Application))
            {
                Logging.LogMessage("ErrorLogger", "Application is null, empty or whitespace");
                return false;
            }

            if (String.IsNullOrWhiteSpace(InterfaceBlock.Current.SecurityToken))
            {
                Logging.LogMessage("ErrorLogger", "SecurityToken is null, empty or whitespace");
                return false;
            }

            return true;
        }
        #endregion
    }
}
