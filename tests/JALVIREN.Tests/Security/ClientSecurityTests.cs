/*
 * Exercises ClientSecurity logon, task and role answers, password change errors and cache clearing
 * against services from a shared ServiceHostFixture, with every client call run through
 * Services.Call. All tests in the collection share that fixture, so each test logs on for itself,
 * and the test that adds a role row removes it again in finally. The last two tests compile
 * providers without a strong name into a temporary file and load them in a separate AppDomain
 * whose ServiceLocator hands out those types. They expect ClientSecurity and SecurityKeyProvider
 * to raise TechnicalException on both of two accesses.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using CommonServiceLocator;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.DataAccess;
using JALVIREN.Framework.Security;
using JALVIREN.Framework.Security.ServerAuthentication20;
using Microsoft.CSharp;
using Xunit;

namespace JALVIREN.Tests.Security
{
    /// <summary>
    /// ClientSecurity as MixLab uses it: through ClientSecurityFAC and the WCF proxies of 015/017 to
    /// the services of ServiceHostFixture and the seed rows of database/020_security.sql.
    /// </summary>
    [Collection("JALVIREN services")]
    public class ClientSecurityTests
    {
        /// <summary>
        /// A const, so the nested UnsignedProviderRunner in the other AppDomain can use it without
        /// an instance of this class.
        /// </summary>
        private const string Application = "JALVIRENApplication";
        /// <summary>
        /// Injected by xUnit through the collection and shared by every test in "JALVIREN
        /// services".
        /// </summary>
        private readonly ServiceHostFixture Services;

        public ClientSecurityTests(ServiceHostFixture services)
        {
            Services = services;
        }

        [Fact]
        public void LogonSucceedsForTheSeededUserAndBringsBackASecurityToken()
        {
            // The token is cleared first, so a token after Logon must come from this logon; the
            // lambda returns 0 because Call is given a function with a result.
            Services.Call(() => { InterfaceBlock.Current.SecurityToken = null; return 0; });

            Assert.True(Services.Call(() => ClientSecurity.Logon(Application, "tester", "Welcome01")));

            Assert.False(string.IsNullOrEmpty(Services.Call(() => InterfaceBlock.Current.SecurityToken)));
            Assert.Equal("tester", Services.Call(() => InterfaceBlock.Current.UserName));
        }

        [Fact]
        public void LogonIsRefusedForAWrongPasswordAndAnInactiveUser()
        {
            // Same user, but the password differs only in the case of its first letter and is
            // refused.
            Assert.False(Services.Call(() => ClientSecurity.Logon(Application, "tester", "welcome01")));
            // retired gives the correct password, so this refusal comes from the account, not the
            // password.
            Assert.False(Services.Call(() => ClientSecurity.Logon(Application, "retired", "Welcome01")));
        }

        [Fact]
        public void IsTaskAllowedAnswersFromTheRolesOfTheLoggedOnUser()
        {
            Assert.True(Services.Call(() => ClientSecurity.Logon(Application, "tester", "Welcome01")));

            // Both answers come from tester's roles: the mixture calculation task is allowed and
            // reading the extended log is not.
            Assert.True(Services.Call(() => ClientSecurity.IsTaskAllowed("GuiMixtureCalculation", "Run")));
            Assert.False(Services.Call(() => ClientSecurity.IsTaskAllowed("MixLab_ReadExtendedLog", "Run")));
        }

        [Fact]
        public void LogonKeepsTheDutchCultureOfTheUser()
        {
            string culture = Services.Call(() =>
            {
                // Culture, UI culture and LanguageID are saved here and restored in finally, so
                // later calls on this thread start from the earlier values.
                CultureInfo previous = Thread.CurrentThread.CurrentCulture, previousUI = Thread.CurrentThread.CurrentUICulture;
                int previousLanguage = InterfaceBlock.Current.LanguageID;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("nl-NL");
                try
                {
                    // Logon's return value is not checked; only the culture and language it leaves
                    // behind are.
                    ClientSecurity.Logon(Application, "tester", "Welcome01");
                    // The result is the culture name and the language ID separated by a space.
                    return Thread.CurrentThread.CurrentCulture.Name + " " + InterfaceBlock.Current.LanguageID;
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = previous;
                    Thread.CurrentThread.CurrentUICulture = previousUI;
                    InterfaceBlock.Current.LanguageID = previousLanguage;
                }
            });

            // bdb_Languages holds the culture as NL-NL; SQL Server finds it case-insensitively.
            Assert.Equal("nl-NL 1", culture);
        }

        [Fact]
        public void AServerRefusalReachesTheClientAsAFaultWithItsMessage()
        {
            Assert.True(Services.Call(() => ClientSecurity.Logon(Application, "tester", "Welcome01")));

            // ThrowsAny accepts any exception type; the expected text contains the server
            // exception's type name, so the message is matched by substring.
            var error = Assert.ThrowsAny<System.Exception>(() => Services.Call(() =>
            {
                // Both passwords are sent as MD5 hashes; the new password "abc" is the one the
                // server refuses.
                ClientSecurity.ChangeCurrentPassword(Encryptor.CalculateMD5Hash("Welcome01"), Encryptor.CalculateMD5Hash("abc"), 3);
                return 0;
            }));
            Assert.Contains("FaultException: The password is too short", error.Message);
        }

        [Fact]
        public void ClearUserSecurityCacheDropsARoleAnswerAlsoWhenNoTaskOfTheUserWasChecked()
        {
            // viewer starts without MixLabUser, and clearing the cache before asking makes that
            // first answer a cached one.
            Assert.True(Services.Call(() => ClientSecurity.Logon(Application, "viewer", "Welcome01")));
            Services.Call(() => { ClientSecurity.ClearUserSecurityCache(Application, "viewer"); return 0; });
            Assert.False(Services.Call(() => ClientSecurity.IsUserInRole("MixLabUser")));

            // viewer (user 3, 070_mixlab_seed.sql) joins MixLabUser (role 1) for this test.
            Action<string> execute = sql =>
            {
                // The same parameter set serves both the INSERT and the DELETE, which uses only
                // surId; the names appear in the SQL enclosed in @ signs.
                SqlParameterCollection parameters = new SqlParameterCollection();
                // The fixed sur_id lets the finally block delete exactly the row that was added.
                parameters.Add("surId", 900, DbType.Int32);
                parameters.Add("userId", 3, DbType.Int32);
                parameters.Add("roleId", 1, DbType.Int32);
                parameters.Add("created", new DateTime(2024, 1, 15), DbType.DateTime);
                using (DBAccess dac = DBAccessFactory.CreateDac())
                {
                    dac.Connect();
                    dac.ExecuteSQL(sql, parameters);
                }
            };
            execute("INSERT INTO app_SecurityUsersInRoles (sur_id, user_ID, role_ID, sur_IsCreated) VALUES (@surId@, @userId@, @roleId@, @created@)");
            try
            {
                // This second clear is what the test checks: the cached negative role answer must
                // be dropped even though no task of viewer was asked for.
                Services.Call(() => { ClientSecurity.ClearUserSecurityCache(Application, "viewer"); return 0; });
                Assert.True(Services.Call(() => ClientSecurity.IsUserInRole("MixLabUser")));
            }
            finally
            {
                // Runs even when the assertion fails, so other tests see viewer without the role.
                execute("DELETE FROM app_SecurityUsersInRoles WHERE sur_id = @surId@");
            }
        }

        [Fact]
        public void AUserNameWithAnUnderscoreDoesNotGetTheCachedTasksOfAnotherUser()
        {
            Assert.True(Services.Call(() => ClientSecurity.Logon(Application, "tester", "Welcome01")));
            // This fills the cache with tester's tasks before the diagnostic asks about another
            // user name.
            Assert.True(Services.Call(() => ClientSecurity.HasTask("MixLab_ImportIngredient", "Run")));

            // No account "tester_MixLab" exists, so it has no task at all.
            Assert.False(Services.Call(() => ClientSecurityDiagnostic.HasTask("ImportIngredient", "Run", "tester_MixLab")));
        }

        [Fact]
        public void AnUnsignedClientSecurityProviderIsRefusedOnEveryAccessNotOnlyTheFirst()
        {
            // "refused refused" is the two Access results joined by a space; a refusal only on the
            // first access would give "refused used".
            Assert.Equal("refused refused", AccessTwiceInADomainOfItsOwn("client"));
        }

        [Fact]
        public void AnUnsignedSecurityKeyProviderIsRefusedOnEveryAccessNotOnlyTheFirst()
        {
            Assert.Equal("refused refused", AccessTwiceInADomainOfItsOwn("key"));
        }

        /// <summary>
        /// Compiles unsigned providers (a DefaultClientSecurityProvider and an ISecurityKeyProvider) and
        /// accesses ClientSecurity ("client") or SecurityKeyProvider ("key") twice with them registered.
        /// </summary>
        private static string AccessTwiceInADomainOfItsOwn(string which)
        {
            // A unique temporary DLL name keeps runs from colliding over a file that may still be
            // loaded.
            string path = Path.Combine(Path.GetTempPath(), "UnsignedProviders" + Guid.NewGuid().ToString("N") + ".dll");
            var parameters = new CompilerParameters { OutputAssembly = path, GenerateInMemory = false };
            // References the framework assemblies located through ClientSecurity,
            // ISecurityKeyProvider and SecurityContextItem so the source compiles; no key file is
            // given, so the output has no strong name.
            parameters.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Data.dll", typeof(ClientSecurity).Assembly.Location, typeof(ISecurityKeyProvider).Assembly.Location, typeof(JALVIREN.Framework.Security.ServerSecurity20.SecurityContextItem).Assembly.Location });
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters,
                "public class ClientProvider : JALVIREN.Framework.Security.DefaultClientSecurityProvider { }\n" +
                "public class KeyProvider : JALVIREN.Framework.Security.ServerAuthentication20.ISecurityKeyProvider\n" +
                "{ public string GetEncryptionKey() { return \"key\"; } public string GetEncryptionKeyIV() { return \"iv\"; } }");
            // Stops here if compilation failed, before any missing file or type can cause a
            // confusing error later.
            Assert.False(results.Errors.HasErrors);

            // A separate domain with the current setup keeps the locator provider and the loaded
            // assembly away from this domain; unloading it discards both.
            AppDomain domain = AppDomain.CreateDomain("Unsigned providers", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The runner is created inside the new domain; it derives from MarshalByRefObject,
                // so calls on it run there and only the string result comes back.
                var runner = (UnsignedProviderRunner)domain.CreateInstanceFromAndUnwrap(typeof(UnsignedProviderRunner).Assembly.Location, typeof(UnsignedProviderRunner).FullName);
                return runner.AccessTwice(path, which);
            }
            finally
            {
                // The domain is unloaded before the file is deleted, because the assembly loaded
                // in it holds the file.
                AppDomain.Unload(domain);
                File.Delete(path);
            }
        }

        /// <summary>Runs in a domain of its own, whose ServiceLocator hands out the types of an unsigned assembly.</summary>
        public sealed class UnsignedProviderRunner : MarshalByRefObject
        {
            public string AccessTwice(string path, string which)
            {
                Assembly unsigned = Assembly.LoadFrom(path);
                // From here on, every ServiceLocator lookup in this domain goes to
                // UnsignedLocator.
                ServiceLocator.SetLocatorProvider(() => new UnsignedLocator(unsigned));
                // "client" clears the security cache by application and anything else reads the
                // encryption key; both obtain their provider through the locator.
                Action access = which == "client"
                    ? (Action)(() => ClientSecurity.ClearUserSecurityCacheByApplication(Application))
                    : () => SecurityKeyProvider.GetEncryptionKey();
                // Each access is tried separately, so a refusal that happened only once would show
                // as a different second word.
                return Access(access) + " " + Access(access);
            }

            private static string Access(Action access)
            {
                try
                {
                    access();
                    return "used";
                }
                catch (TechnicalException)
                {
                    return "refused";
                }
            }
        }

        private sealed class UnsignedLocator : ServiceLocatorImplBase
        {
            private readonly Assembly Unsigned;

            public UnsignedLocator(Assembly unsigned)
            {
                Unsigned = unsigned;
            }

            protected override object DoGetInstance(Type serviceType, string key)
            {
                // Returns an instance of the single compiled type assignable to the requested
                // service, ClientProvider or KeyProvider; Single throws if none or both match.
                return Activator.CreateInstance(Unsigned.GetTypes().Single(serviceType.IsAssignableFrom));
            }

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
            {
                // No service is asked for as a list here, so an empty sequence is returned.
                return new object[0];
            }
        }
    }
}
