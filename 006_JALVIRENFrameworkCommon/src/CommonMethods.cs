using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Security.Policy;
using System.Text;
using System.Xml.Serialization;

namespace JALVIREN.Framework.Common
{
  /// <summary>
  /// Helpers that every layer calls: method information for tracing, exception handling,
  /// the assembly signature check and XML (de)serialisation.
  /// </summary>
  public static class CommonMethods
  {
    /// <summary>
    /// Returns the assembly, class and method name of the calling method.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static MethodInfo InitMethod()
    {
      return FromFrame(new StackFrame(1, false));
    }

    /// <summary>
    /// As InitMethod, for framework (system) methods.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static MethodInfo InitSystemMethod()
    {
      return FromFrame(new StackFrame(1, false));
    }

    private static MethodInfo FromFrame(StackFrame frame)
    {
      MethodInfo info = new MethodInfo();
      MethodBase method = frame.GetMethod();
      if (method != null)
      {
        info.MethodName = method.Name;
        if (method.DeclaringType != null)
        {
          info.ClassName = method.DeclaringType.FullName;
          info.AssemblyName = method.DeclaringType.Assembly.GetName().Name;
        }
      }
      return info;
    }

    /// <summary>
    /// Logs an exception of the application; the caller rethrows it.
    /// </summary>
    public static void HandleException(Exception ex)
    {
      Logging.LogException(Constants.DefaultLogDestination, ex);
    }

    /// <summary>
    /// Logs an exception of the framework; the caller rethrows it.
    /// </summary>
    public static void SystemHandleException(Exception ex)
    {
      Logging.LogException(Constants.DefaultLogDestination, ex);
    }

    /// <summary>
    /// True only when the evidence carries a strong name with the same public key as this assembly.
    /// </summary>
    public static bool IsSignedByJALVIREN(Evidence evidence)
    {
      if (evidence == null)
        return false;
      StrongName strongName = null;
      System.Collections.IEnumerator hostEvidence = evidence.GetHostEnumerator();
      while (strongName == null && hostEvidence.MoveNext())
        strongName = hostEvidence.Current as StrongName;
      byte[] own = typeof(CommonMethods).Assembly.GetName().GetPublicKey();
      if (strongName == null || own == null || own.Length == 0)
        return false;
      return strongName.PublicKey.ToString() == new StrongNamePublicKeyBlob(own).ToString();
    }

    public static string XMLSerialize<T>(this T value)
    {
      XmlSerializer serializer = new XmlSerializer(typeof(T));
      using (StringWriter writer = new StringWriter())
      {
        serializer.Serialize(writer, value);
        return writer.ToString();
      }
    }

    public static T XMLDeserialize<T>(this string xml)
    {
      XmlSerializer serializer = new XmlSerializer(typeof(T));
      using (StringReader reader = new StringReader(xml))
      {
        return (T)serializer.Deserialize(reader);
      }
    }

    /// <summary>
    /// The operating system as a version string.
    /// </summary>
    public static string GetOSLegacy()
    {
      return Environment.OSVersion.VersionString;
    }

    public static string EncodeBase64(string value)
    {
      return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
    }
  }

  /// <summary>
  /// Marks members that follow the CommonMethods conventions.
  /// </summary>
  [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
  public sealed class CommonMethodsAttribute : Attribute
  {
  }
}
