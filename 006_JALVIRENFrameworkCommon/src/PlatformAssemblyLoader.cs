using JALVIREN.Framework.Common.Exceptions;
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace JALVIREN.Framework.Common
{
  /// <summary>
  /// This class is used to handle the loading of platform specific assemblies.
  /// If attempts to load the assembly from the following paths, in this sequence:
  /// 1) Value from configuration AppSettings.PlatFormAssemblyPath
  /// 2) Location of the executing assembly
  /// 
  /// It then appends x64/x86 depending on the bit of the executing program 
  /// and sets it to PlatformSpecificLocation. The Assembly Resolution events 
  /// of the app domain are hooked to <see cref="CurrentDomainAssemblyResolve" />
  /// This loads a platform specific assembly when upon reference to the assembly 
  /// by scanning the <see cref="PlatformSpecificLocation" />
  /// </summary>
  public static class PlatformAssemblyLoader
  {
    /// <summary>
    /// Set once per process by HandlePlatformAssemblyLoading; empty means the resolve handler is
    /// not hooked.
    /// </summary>
    private static string _PlatformSpecificLocation;
    private static object Locker = new Object();

    /// <value>Gets PlatformSpecificLocation.</value>
    public static string PlatformSpecificLocation
    {
      get { return _PlatformSpecificLocation; }
    }

    /// <summary>
    /// Reads the appSetting PlatFormAssemblyPath from the app.config, 
    /// if that is not set then PlatformSpecificLocation is set 
    /// to the bin folder of the application. 
    /// </summary>
    public static void HandlePlatformAssemblyLoading()
    {
      MethodInfo info = CommonMethods.InitMethod();
      // Checked outside the lock, so two threads may both compute a base path; the locked overload
      // keeps only the first.
      if (string.IsNullOrEmpty(_PlatformSpecificLocation))
      {
        string basePath = "";
        string configPath = ConfigurationManager.AppSettings["PlatFormAssemblyPath"];
        // A configured path that does not exist falls back to the folder of this assembly.
        if (!string.IsNullOrEmpty(configPath) && Directory.Exists(configPath))
        {
          basePath = configPath;
        }
        else
        {
          basePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        Tracing.WriteLine(info, "Base path for platform assembly loading is set to " + basePath, TraceLevel.Debug);
        HandlePlatformAssemblyLoading(basePath);
      }
    }

    /// <summary>
    /// Method to override the default PlatformSpecificLocation.
    /// Typically allows the unit test to set the PlatformSpecificLocation explicitly
    /// </summary>
    /// <param name="basePath">Overrides PlatformSpecificLocation with the value passed in.</param>
    public static void HandlePlatformAssemblyLoading(string basePath)
    {
      // Throws for an empty base path, and when the bitness subfolder is missing, leaving the
      // location unset.
      MethodInfo info = CommonMethods.InitMethod();
      if (string.IsNullOrEmpty(basePath))
      {
        throw new TechnicalException("Invalid basePath specified");
      }

      lock (Locker)
      {
        // Second check under the lock keeps the handler from being attached more than once.
        if (!string.IsNullOrEmpty(_PlatformSpecificLocation))
        {
          return;
        }

        string platformSpecificLocation = string.Empty;

        // Pointer size selects the subfolder: 8 bytes means a 64-bit process and "x64", 4 bytes
        // means "x86".
        if (IntPtr.Size == 8)
          platformSpecificLocation = Path.Combine(basePath, "x64");

        if (IntPtr.Size == 4)
          platformSpecificLocation = Path.Combine(basePath, "x86");

        if (!Directory.Exists(platformSpecificLocation))
        {
          throw new TechnicalException(String.Format("Platform specific directory doesn't exist ({0}). Try setting the PlatFormAssemblyPath in the appsettings of the config file", platformSpecificLocation));
        }

        Tracing.WriteLine(info, "Platform Specific Location is set to " + platformSpecificLocation, TraceLevel.Debug);

        _PlatformSpecificLocation = platformSpecificLocation;

        // The handler is attached only after the location is set, so it never scans an empty path.
        AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomainAssemblyResolve);
      }
    }

    /// <summary>
    /// Check to see whether PlatformSpecificLocation has been resolved or not.
    /// </summary>
    /// <returns>true if <see cref="PlatformSpecificLocation"/> is resolved otherwise false</returns>
    public static bool IsPlatformSpecificLocationResolved()
    {
      lock (Locker)
      {
        if (string.IsNullOrEmpty(_PlatformSpecificLocation))
        {
          return false;
        }
        else
        {
          return true;
        }
      }
    }

    /// <summary>
    /// Resets the <see cref="PlatformSpecificLocation"/> to null
    /// </summary>
    /// <remarks>
    /// This is only relevant and useful for Unit testing
    /// </remarks>
    public static void ResetPlatformSpecificLocation()
    {
      // Cleared before the lock is taken; the handler is detached afterwards so a later call can
      // attach it again.
      _PlatformSpecificLocation = null;
      // reset the handler
      lock (Locker)
      {
        AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomainAssemblyResolve);
      }
    }

    /// <summary>
    /// Returns an assembly already in the domain with the exact full name before scanning the
    /// platform folder; returns null when none matches.
    /// </summary>
    private static Assembly CurrentDomainAssemblyResolve(object sender, ResolveEventArgs args)
    {
      MethodInfo info = CommonMethods.InitMethod();
      Assembly[] assms = AppDomain.CurrentDomain.GetAssemblies();
      for (int i = 0; i < assms.Length; i++)
      {
        if (assms[i].FullName == args.Name)
          return assms[i];
      }

      //platform specific assembly loading
      Tracing.WriteLine(info, string.Format("Searching {0} in {1}.", args.Name, _PlatformSpecificLocation), TraceLevel.Debug);
      return FindAssembliesInDirectory(args.Name, _PlatformSpecificLocation);
    }

    private static Assembly FindAssembliesInDirectory(string assemblyName, string directory)
    {
      CommonMethods.InitMethod();
      // Every file in the folder is probed, not only dll files; files that are not assemblies fail
      // in GetAssemblyName and are skipped.
      string[] files = Directory.GetFiles(directory);
      foreach (string file in files)
      {
        Assembly assm;
        if (TryLoadAssemblyFromFile(file, assemblyName, out assm))
          return assm;
      }
      return null;
    }

    /// <summary>
    /// Returns true only when the file's full assembly name equals the requested one and LoadFile
    /// succeeds; every failure is traced and reported as false.
    /// </summary>
    private static bool TryLoadAssemblyFromFile(string file, string assemblyName, out Assembly assm)
    {
      MethodInfo info = CommonMethods.InitMethod();
      try
      {
        file = new FileInfo(file).FullName;
        AssemblyName assName = AssemblyName.GetAssemblyName(file);
        if (assName.FullName == assemblyName)
        {
          try
          {
            // load the assembly via Assembly.LoadFile
            assm = Assembly.LoadFile(file);
            Tracing.WriteLine(info, "Loaded " + assemblyName + " from file " + file + ".", TraceLevel.Debug);
            return true;
          }
          catch (Exception e)
          {
            // the file isn't a valid .net assembly
            // or we are unable to load the assembly becauseassemblies with the 
            // same full names are already loaded in the current application domain,
            Tracing.WriteLine(info, "Loading " + assemblyName + " from file " + file + " failed (Assembly.LoadFile failed). " + Environment.NewLine + e.Message, TraceLevel.Debug);
            // This rethrow is caught by the outer catch below, so a failed load still ends in a
            // false return.
            throw;
          }
        }
        else
        {
          Tracing.WriteLine(info, "The assemblyname " + AssemblyName.GetAssemblyName(file).FullName + " doesn't match the expected assemblyname " + assemblyName + ".", TraceLevel.Debug);
        }
      }
      catch (Exception e)
      {
        Tracing.WriteLine(info, "An exception occurred while trying to load assembly " + assemblyName + " from file " + file + ":" + e.Message, TraceLevel.Debug);
      }
      catch
      {
        Tracing.WriteLine(info, "Unknown exception occurred while trying to load assembly " + assemblyName + " from file " + file, TraceLevel.Debug);
      }

      assm = null;
      return false;
    }
  }
}
