/*
 * Exercises the shared framework helpers: file tracing, exception logging, user settings, the
 * Unity container and service locator, the signature check on assemblies, and symmetric encryption
 * with an MD5 helper. Several tests change process-wide state: the trace settings of
 * InterfaceBlock.Current, the saved settings of SettingsManager.Current and the thread culture.
 * The tracing and date tests restore what they change in finally, while the saved logon setting is
 * left changed. IGreeter and Greeter are the pair the container is expected to map.
 */
using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using JALVIREN.Framework.Common;
using Microsoft.CSharp;
using Unity;
using Xunit;

namespace JALVIREN.Tests.Framework
{
    public interface IGreeter { string Greet(); }
    public class Greeter : IGreeter { public string Greet() { return "hello"; } }

    public class FrameworkCommonTests
    {
        [Fact]
        public void TracingWritesToTheConfiguredFileOnlyUpToItsDetail()
        {
            // GetTempFileName creates an empty file that becomes the trace target; it is deleted
            // in finally.
            string file = Path.GetTempFileName();
            InterfaceBlock block = InterfaceBlock.Current;
            // The old detail and file name are kept for restoring, since the block is shared by
            // every test.
            TraceLevel oldDetail = block.TraceDetail;
            string oldFile = block.TraceFileName;
            try
            {
                block.TraceFileName = file;
                // With the limit at Detail, the Verbose line passes and the Debug line is held
                // back, so Debug ranks as more detailed than Detail.
                block.TraceDetail = TraceLevel.Detail;
                // InitMethod names the calling method, which is why the trace entry carries this
                // test's name.
                Tracing.WriteLine(CommonMethods.InitMethod(), "written", TraceLevel.Verbose);
                Tracing.WriteLine(CommonMethods.InitMethod(), "too detailed", TraceLevel.Debug);
                string text = File.ReadAllText(file);
                Assert.Contains("<Message>written</Message>", text);
                Assert.Contains("<Method>TracingWritesToTheConfiguredFileOnlyUpToItsDetail</Method>", text);
                Assert.DoesNotContain("too detailed", text);
            }
            finally
            {
                block.TraceDetail = oldDetail;
                block.TraceFileName = oldFile;
                File.Delete(file);
            }
        }

        [Fact]
        public void LoggingAppendsTheExceptionToTheDestinationsDailyFile()
        {
            // The default destination's file is looked up first, so the log is read where
            // HandleException writes it.
            string file = Logging.GetLogFileName(JALVIREN.Framework.Common.Constants.DefaultLogDestination);
            Assert.False(string.IsNullOrEmpty(file));
            CommonMethods.HandleException(new InvalidOperationException("logged failure"));
            Assert.Contains("logged failure", File.ReadAllText(file));
            // An unconfigured destination gives an empty string, not null or an exception.
            Assert.Equal(string.Empty, Logging.GetLogFileName("NotConfigured"));
        }

        [Fact]
        public void SettingsManagerSavesAUserSettingThatANewManagerReadsBack()
        {
            // A new GUID on each run, so a value saved by an earlier run cannot satisfy the check.
            string value = Guid.NewGuid().ToString();
            // Settings is keyed: an existing entry gets the new value, and a missing one is added.
            if (SettingsManager.Current.Settings.ContainsKey("LastLogonName"))
                SettingsManager.Current.Settings["LastLogonName"].Value = value;
            else
                SettingsManager.Current.Settings.Add("LastLogonName", value);
            SettingsManager.Current.Save();

            // A second manager from the non-public constructor reads the saved settings instead of
            // Current's in-memory copy.
            var reloaded = (SettingsManager)Activator.CreateInstance(typeof(SettingsManager), nonPublic: true);
            Assert.Equal(value, reloaded.Settings["LastLogonName"].Value);
        }

        [Fact]
        public void SettingsManagerReadsBackADateSavedUnderACultureWithDotsBetweenHoursAndMinutes()
        {
            DateTime value = new DateTime(2026, 12, 13, 22, 5, 9);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // fi-FI writes times with dots between hours and minutes; the date must still come
                // back equal after saving under it.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fi-FI");
                if (SettingsManager.Current.Settings.ContainsKey("DateSetting"))
                    SettingsManager.Current.Settings["DateSetting"].Value = value;
                else
                    SettingsManager.Current.Settings.Add("DateSetting", value);
                SettingsManager.Current.Save();

                var reloaded = (SettingsManager)Activator.CreateInstance(typeof(SettingsManager), nonPublic: true);
                Assert.Equal(value, reloaded.Settings["DateSetting"].Value);
            }
            finally
            {
                // Saved again under the usual culture, so no unreadable file is left behind.
                Thread.CurrentThread.CurrentCulture = culture;
                SettingsManager.Current.Save();
            }
        }

        [Fact]
        public void ServiceLocationBuildsTheContainerFromTheUnitySectionAndResolvesAMappedType()
        {
            // The container is built and resolved directly first, then handed to
            // InitializeServiceLocator, after which the global ServiceLocator resolves the same
            // mapping.
            UnityContainer container = ServiceLocation.InitializeContainer();
            Assert.IsType<Greeter>(container.Resolve<IGreeter>());
            ServiceLocation.InitializeServiceLocator(container);
            Assert.Equal("hello", CommonServiceLocator.ServiceLocator.Current.GetInstance<IGreeter>().Greet());
        }

        [Fact]
        public void IsSignedByJALVIRENAcceptsOnlyAssembliesSignedWithTheProjectKey()
        {
            // The framework assembly and this test assembly pass the check; the xUnit assembly
            // does not.
            Assert.True(CommonMethods.IsSignedByJALVIREN(typeof(InterfaceBlock).Assembly.Evidence));
            Assert.True(CommonMethods.IsSignedByJALVIREN(typeof(FrameworkCommonTests).Assembly.Evidence));
            Assert.False(CommonMethods.IsSignedByJALVIREN(typeof(FactAttribute).Assembly.Evidence));

            string path = Path.Combine(Path.GetTempPath(), "Unsigned" + Guid.NewGuid().ToString("N") + ".dll");
            // GenerateInMemory false writes the assembly to the temporary path, so it is loaded
            // from a file built without any key.
            var parameters = new CompilerParameters { OutputAssembly = path, GenerateInMemory = false };
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, "public class Provider {}");
            Assert.False(results.Errors.HasErrors);
            Assert.False(CommonMethods.IsSignedByJALVIREN(Assembly.LoadFrom(path).Evidence));
        }

        [Fact]
        public void EncryptorRoundTripsWithTheKeyAndIVItIsGivenAndNotWithAnother()
        {
            // Key and IV are plain strings; the cipher must differ from the input and decrypt back
            // with the same pair.
            string cipher = Encryptor.SymmetricEncrypt("<token user=\"jan\"/>", "key-1", "iv-1");
            Assert.NotEqual("<token user=\"jan\"/>", cipher);
            Assert.Equal("<token user=\"jan\"/>", Encryptor.SymmetricDecrypt(cipher, "key-1", "iv-1"));
            string withAnotherKey;
            // Decrypting with another key may throw CryptographicException or return other text;
            // both count, and the exception leaves null.
            try { withAnotherKey = Encryptor.SymmetricDecrypt(cipher, "key-2", "iv-1"); }
            catch (System.Security.Cryptography.CryptographicException) { withAnotherKey = null; }
            Assert.NotEqual("<token user=\"jan\"/>", withAnotherKey);
            // The MD5 helper returns the digest as 32 lowercase hex characters.
            Assert.Equal("5eb65d433a752f20d1da4eb86c784c8a", Encryptor.CalculateMD5Hash("secret"));
        }
    }
}
