using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace JALVIREN.Framework.Common
{
  /// <summary>
  /// This class contains methods that write programmers rich information about the program's flow.
  /// </summary>
  /// <remarks>
  /// Example of a method signature:
  /// <code>
  /// MethodInfo info = CommonMethods.InitMethod();
  /// </code>
  /// Example of a call to write the tracing file:
  /// <code>
  /// Tracing.WriteLine(info, "This method worked!", TraceLevel.Debug);
  /// </code>
  /// </remarks>
  public class Tracing
  {
    public Tracing() { }

    /// <summary>
    /// This method will write a general line of text in the tracing file.
    /// </summary>
    /// <param name="info">MethodInfo object</param>
    /// <param name="message">String of data that this method will write into the tracing file</param>
    /// <param name="detail">TraceLevel instance</param>
    public static void WriteLine(MethodInfo info, string message, TraceLevel detail)
    {
      try
      {
        WriteLineInternal(info, message, null, null, CommandType.Text, detail);
      }
      catch (Exception) { }

    }

    /// <summary>
    /// Writes a general line of text at the Detail level.
    /// </summary>
    public static void WriteLine(MethodInfo info, string message)
    {
      WriteLine(info, message, TraceLevel.Detail);
    }

    /// <summary>
    /// This method writes SQL information in the tracing file.
    /// </summary>
    /// <param name="info">MethodInfo object</param>
    /// <param name="sqlStatement">String value of the SQL Statement to write into the file</param>
    /// <param name="sqlParameters">list of parameters to include in the tracing file</param>
    /// <param name="type">CommandType for the SQL</param>
    /// <param name="detail">TraceLevel for this </param>
    public static void WriteLine(MethodInfo info, string sqlStatement, SqlParameterCollection sqlParameters, CommandType type, TraceLevel detail)
    {
      try
      {
        WriteLineInternal(info, null, sqlStatement, sqlParameters, type, detail);
      }
      catch (Exception) { }
    }

    /// <summary>
    /// True only if the level is within the configured detail, the trace user filter is empty or
    /// matches the current user case-insensitively, and a trace file is set; any exception gives
    /// false.
    /// </summary>
    public static bool IsTracingEnabled(TraceLevel traceDetailLevel)
    {
      try
      {
        //if the user has tracing on and the trace detail level satisfies this request
        if (InterfaceBlock.Current.TraceDetail < traceDetailLevel)
          return false;

        //if the user has limited tracing to a specific user and this aint him
        if (InterfaceBlock.Current.TraceUserName.Trim().Length > 0 &&
            //the user names are compared case insensitively
            !InterfaceBlock.Current.TraceUserName.Equals(InterfaceBlock.Current.UserName, StringComparison.InvariantCultureIgnoreCase))
          return false;

        //if there is no where to trace, we cant do much
        if (InterfaceBlock.Current.TraceFileName.Trim().Length <= 0)
          return false;

        return true;
      }
      catch (Exception)
      { return false; }
    }

    /// <summary>
    /// Writes one Trace XML fragment per call, appended as a line to the trace file; every failure
    /// is swallowed so tracing never breaks the caller.
    /// </summary>
    private static void WriteLineInternal(MethodInfo info, string message, string sqlStatement, SqlParameterCollection sqlParameters, CommandType type, TraceLevel detail)
    {
      try
      {
        if (!IsTracingEnabled(detail)) return;

        StringBuilder output = new StringBuilder("");
        XmlTextWriter writer = new XmlTextWriter(new StringWriter(output));
        writer.WriteStartElement("Trace");

        // Milliseconds use a colon separator, e.g. "20240305 14:02:09:123".
        writer.WriteElementString("Time", DateTime.Now.ToString("yyyyMMdd HH:mm:ss:fff"));
        writer.WriteElementString("User", InterfaceBlock.Current.TraceUserName);       //use the trace user to get the trace file name
        writer.WriteElementString("Detail", ((int)detail).ToString());
        writer.WriteElementString("Asm", info.AssemblyName);
        writer.WriteElementString("Class", info.ClassName);
        writer.WriteElementString("Method", info.MethodName);

        if (message != null)
        { writer.WriteElementString("Message", message); }

        if (sqlStatement != null)
        {
          writer.WriteElementString("SQL", sqlStatement);
          // Command type and parameter type and direction are written as numbers, not names.
          writer.WriteElementString("SQLType", ((int)type).ToString());

          if (sqlParameters != null)
          {
            writer.WriteStartElement("Parameters");
            foreach (string key in sqlParameters.Keys)
            {
              SqlParameter
              parameter = sqlParameters[key];
              writer.WriteStartElement("Parameter");
              writer.WriteElementString("Name", parameter.Name);
              // A null value is written as an empty string.
              writer.WriteElementString("Value", Convert.ToString(parameter.Value));
              writer.WriteElementString("Type", ((int)parameter.DataType).ToString());
              writer.WriteElementString("Direction", ((int)parameter.Direction).ToString());
              writer.WriteEndElement();
            }

            writer.WriteEndElement();     //parameters
          }
        }


        writer.WriteEndElement();         //trace

        writer.Close();

        using (StreamWriter w = new StreamWriter(InterfaceBlock.Current.TraceFileName, true))
        { w.WriteLine(output.ToString()); }
      }
      catch (Exception) { }
    }

  }

}
