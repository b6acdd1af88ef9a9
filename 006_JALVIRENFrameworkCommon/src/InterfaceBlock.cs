/*
 * Holds per-caller settings. The constructor reads the trace settings from appSettings and takes
 * the user and domain from the environment. Current returns the block in a CallExtension of the
 * active WCF operation, creating it on first access. Outside an operation it returns a static
 * block, created lazily. The setter replaces whichever of the two applies.
 */
using System;
using System.Configuration;
using System.ServiceModel;

namespace JALVIREN.Framework.Common
{
  /// <summary>
  /// The caller's context: application, user, language, security token and trace settings.
  /// On a WCF server there is one block per call; elsewhere one for the process.
  /// </summary>
  public class InterfaceBlock
  {
    private static InterfaceBlock _current;

    public string Application { get; set; }
    public string UserName { get; set; }
    public string DomainName { get; set; }
    public int LanguageID { get; set; }
    public string SecurityToken { get; set; }
    public string TraceUserName { get; set; }
    public string TraceFileName { get; set; }
    public TraceLevel TraceDetail { get; set; }

    public InterfaceBlock()
    {
      // A missing key gives an empty string, not null, for both trace user and trace file.
      TraceUserName = ConfigurationManager.AppSettings[Constants.AppSettingSettingKeys.TraceUser] ?? "";
      TraceFileName = ConfigurationManager.AppSettings[Constants.AppSettingSettingKeys.TraceFile] ?? "";
      TraceLevel detail;
      // A missing or unparsable setting gives TraceLevel.NoTrace; this Enum.TryParse overload
      // accepts member names, case-sensitively, or numeric text.
      TraceDetail = Enum.TryParse(ConfigurationManager.AppSettings[Constants.AppSettingSettingKeys.TraceDetail], out detail) ? detail : TraceLevel.NoTrace;
      UserName = Environment.UserName;
      DomainName = Environment.UserDomainName;
    }

    public static InterfaceBlock Current
    {
      get
      {
        OperationContext operation = OperationContext.Current;
        if (operation != null)
        {
          CallExtension extension = operation.Extensions.Find<CallExtension>();
          if (extension == null)
          {
            // The new extension's field initializer creates a fresh InterfaceBlock, so each
            // operation starts from configuration and environment defaults, not from the process
            // block.
            extension = new CallExtension();
            operation.Extensions.Add(extension);
          }
          return extension.Block;
        }
        if (_current == null)
          _current = new InterfaceBlock();
        return _current;
      }
      set
      {
        OperationContext operation = OperationContext.Current;
        if (operation != null)
        {
          CallExtension extension = operation.Extensions.Find<CallExtension>();
          if (extension == null)
            operation.Extensions.Add(extension = new CallExtension());
          // Setting null stores null here, and the getter then returns null for the rest of the
          // operation; outside WCF a null _current is replaced by a new block on the next get.
          extension.Block = value;
        }
        else
          _current = value;
      }
    }

    private class CallExtension : IExtension<OperationContext>
    {
      public InterfaceBlock Block = new InterfaceBlock();
      public void Attach(OperationContext owner) { }
      public void Detach(OperationContext owner) { }
    }
  }
}
