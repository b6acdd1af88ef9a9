/*
 * Writes exception reports and plain messages to per-day log files whose locations come from
 * appSettings. LogException and LogMessage first resolve a logical destination through
 * GetLogFileName. If that yields no path they return quietly; otherwise they format a text block
 * with FormatException or FormatMessage and append it to the file. FormatException adds a header
 * with the time, the current user from InterfaceBlock and error details, then one
 * message-and-stack-trace block per exception in the InnerException chain. Any failure while
 * logging goes to the console and is swallowed.
 */
using JALVIREN.Framework.Common.Exceptions;
using System;
using System.Configuration;
using System.IO;
using System.Text;

namespace JALVIREN.Framework.Common
{
  public class Logging
  {
    private Logging()
    { }

    private static string FormatException(Exception except)
    {
      StringBuilder logBuilder = new StringBuilder();
      logBuilder.AppendFormat("------------------------------------------\r\n");
      logBuilder.AppendFormat("Time : {0:yyyy-MM-dd HH:mm:ss}\r\n", DateTime.Now);
      logBuilder.AppendFormat("User : {0}\r\n", InterfaceBlock.Current.UserName);

      // BaseException supplies number, description and severity, so it gets a fuller header; any
      // other exception contributes only its Message.
      if (except is BaseException)
      {
        BaseException tmpExcept = except as BaseException;
        logBuilder.AppendFormat("Error Number : {0}\r\n", tmpExcept.ErrorNumber);
        logBuilder.AppendFormat("Error Description : {0}\r\n", tmpExcept.ErrorDescription);
        logBuilder.AppendFormat("Error Message : {0}\r\n", tmpExcept.Message);
        // Severity is written twice: first with the "d" format specifier, then in its default text
        // form.
        logBuilder.AppendFormat("Severity : {0:d} - {0}\r\n", tmpExcept.Severity);
      }
      else
      {
        logBuilder.AppendFormat("Error Message : {0}\r\n", except.Message);
      }

      logBuilder.AppendFormat("------------------------------------------\r\n");
      logBuilder.AppendFormat("\r\n");
      logBuilder.AppendFormat("Begin StackTrace\r\n");
      logBuilder.AppendFormat("------------------------------------------\r\n");


      // Walks the chain from the outer exception inward, so an exception with two nested inner
      // exceptions produces three message and stack-trace blocks, outermost first.
      for (; except != null; except = except.InnerException)
      {
        FormatInnerException(logBuilder, except);
      }
      logBuilder.AppendFormat("End StackTrace\r\n");
      return logBuilder.ToString();
    }

    private static string FormatMessage(string message)
    {
      StringBuilder logBuilder = new StringBuilder();
      logBuilder.AppendFormat("------------------------------------------\r\n");
      logBuilder.AppendFormat("Time : {0:yyyy-MM-dd HH:mm:ss}\r\n", DateTime.Now);
      logBuilder.AppendFormat("User : {0}\r\n", InterfaceBlock.Current.UserName);
      logBuilder.AppendFormat("Error Message : {0}\r\n", message);
      logBuilder.AppendFormat("------------------------------------------\r\n");

      return logBuilder.ToString();
    }

    private static void FormatInnerException(StringBuilder logBuilder, Exception innerExcept)
    {
      logBuilder.AppendFormat("\r\n");
      logBuilder.AppendFormat("Message : {0}\r\n", innerExcept.Message);
      logBuilder.AppendFormat("------------------------------------------\r\n");
      // An exception that was created but never thrown has a null StackTrace, which the format
      // writes as an empty line.
      logBuilder.AppendFormat("{0}\r\n", innerExcept.StackTrace);
      logBuilder.AppendFormat("------------------------------------------\r\n");
    }

    public static void LogException(string logicalDestination, Exception except)
    {
      try
      {
        string strFilePath = GetLogFileName(logicalDestination);
        // Nothing is formatted or written when the destination has no configured file name.
        if (string.IsNullOrWhiteSpace(strFilePath))
        {
          return;
        }

        string strLogMessage = FormatException(except);

        // The append flag makes each call add to the day's file, creating the file when it is
        // absent.
        using (StreamWriter writer = new StreamWriter(strFilePath, true))
        {
          writer.WriteLine(strLogMessage);
        }
      }
      catch (Exception ex)
      {
        // Errors never reach the caller; a bad path or a locked file only produces a console line.
        Console.WriteLine("Exception occured " + ex.Message);
        //Since logging has failed, just swallow the exception
        return;
      }
    }

    public static void LogMessage(string logicalDestination, string message)
    {
      try
      {
        string strFilePath = GetLogFileName(logicalDestination);
        if (string.IsNullOrWhiteSpace(strFilePath))
        {
          return;
        }

        string strLogMessage = FormatMessage(message);

        using (StreamWriter writer = new StreamWriter(strFilePath, true))
        {
          writer.WriteLine(strLogMessage);
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine("Exception occured " + ex.Message);
        //Since logging has failed, just swallow the exception
        return;
      }
    }

    //will return an empty string if not found or not configured
    public static string GetLogFileName(string logicalDestination)
    {
      // The logical destination is an appSettings key whose value is a file name, optionally with
      // a directory; a missing key gives null, which the next check turns into an empty result.
      string configuredFileName = ConfigurationManager.AppSettings.Get(logicalDestination);

      if (string.IsNullOrWhiteSpace(configuredFileName))
      {
        return string.Empty;
      }

      // For a value of app.log, GetDirectoryName returns an empty string, so the file goes into
      // the temp folder.
      string configuredDirectory = Path.GetDirectoryName(configuredFileName);

      //If the configured directory didn't contain the full path, use the temp folder.
      if (string.IsNullOrWhiteSpace(configuredDirectory))
      {
        configuredDirectory = Path.GetTempPath();
      }

      string configuredFileNameWithoutExtension = Path.GetFileNameWithoutExtension(configuredFileName);

      //Append the current date to the configured file name so that there is one log file per day
      configuredFileNameWithoutExtension = configuredFileNameWithoutExtension + string.Format("_{0:yyyyMMdd}", DateTime.Now);

      string configuredFileExtension = Path.GetExtension(configuredFileName);

      // Example: app.log resolves to the temp folder plus app_, today's date as yyyyMMdd and .log,
      // so each day starts a new file.
      return Path.Combine(configuredDirectory, configuredFileNameWithoutExtension + configuredFileExtension);
    }
  }
}
