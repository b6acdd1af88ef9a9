using JALVIREN.Framework.Common.Exceptions;
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace JALVIREN.Framework.Common
{
  #region Application Settings

  public partial class SettingsManager
  {
    public delegate void OptionsChangedHandler(object sender, OptionsChangedEventArgs e);
    public event OptionsChangedHandler OptionsChanged;

    /// <summary>
    /// Handlers run synchronously on the thread that called Save.
    /// </summary>
    protected virtual void OnOptionsChanged(OptionsChangedEventArgs e)
    {
      MethodInfo info = CommonMethods.InitSystemMethod();
      if (OptionsChanged != null)
      {
        Tracing.WriteLine(info, "Options changed event raised", TraceLevel.Debug);
        OptionsChanged(this, e);
      }
      else
      {
        Tracing.WriteLine(info, "No eventhandler defined for Options changed event", TraceLevel.Debug);
      }
    }

  }

  public partial class SettingsManager
  {
    // The manager instance is created when the SettingsManager class is first referred
    private static SettingsManager m_Instance = new SettingsManager();
    /// <summary>
    /// Settings are loaded from disk when this instance is first created; that load is skipped if
    /// the file is missing or unreadable.
    /// </summary>
    public static SettingsManager Current { get { return m_Instance; } }

    private AppSettingList m_OptionsList;
    private AppSettingList m_SettingsList;
    /// <summary>
    /// Never written to or read from the file, so these values live only for the process.
    /// </summary>
    private AppSettingList m_TempSettingsList;

    public AppSettingList Options { get { return m_OptionsList; } }

    public AppSettingList Settings { get { return m_SettingsList; } }

    public AppSettingList TempSettings { get { return m_TempSettingsList; } }

    //===================================================================================================
    /// <summary>
    /// Instantiates the application settings class.
    /// </summary>
    //===================================================================================================
    private SettingsManager() : base()
    {
      CommonMethods.InitSystemMethod();
      m_OptionsList = new AppSettingList();
      m_SettingsList = new AppSettingList();
      m_TempSettingsList = new AppSettingList();

      LoadApplicationSettings();
    }


    //===================================================================================================
    /// <summary>
    /// Commits all values (App settings and application options) into the XML file
    /// The file name will be the friendly name of the application with a suffix of _Settings
    /// eg. MyApp_Settings.xml
    /// </summary>
    //===================================================================================================
    public void Save()
    {
      MethodInfo info = CommonMethods.InitSystemMethod();
      string fileName = GetSettingsFileName();

      //Create the directory containing the XML file if it doesn't already exist.
      if (!Directory.Exists(Path.GetDirectoryName(fileName)))
      {
        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
      }

      // The file is overwritten, not appended to.
      var writer = new XmlTextWriter(fileName, Encoding.UTF8);
      using (writer)
      {

        writer.Formatting = Formatting.Indented;
        writer.WriteStartDocument();


        writer.WriteStartElement("ApplicationSettings");

        //Have to keep this before calling xmlelements:WriteAsXml because that resets isDirty flags
        System.Collections.Specialized.StringCollection changedOptions = m_OptionsList.ChangedSettingKeys;

        //This node contains all options related settings
        writer.WriteStartElement("Options");
        m_OptionsList.WriteAsXml(writer);
        writer.WriteEndElement();  //Options

        //this node contains all other application specific settings
        writer.WriteStartElement("Settings");
        m_SettingsList.WriteAsXml(writer);
        writer.WriteEndElement();  //Settings

        writer.WriteEndElement(); //ApplicationSettings

        writer.WriteEndDocument();
        // Closed before the event is raised so handlers can read the saved file.
        writer.Close();

        //call the function that raises the options changed event after comitting the changes
        Tracing.WriteLine(info, "Before Raising options changed event", TraceLevel.Debug);

        if (changedOptions != null && changedOptions.Count > 0)
        {
          Tracing.WriteLine(info, "Raising options changed event", TraceLevel.Debug);

          OptionsChangedEventArgs newEventArgs = new OptionsChangedEventArgs(changedOptions);
          this.OnOptionsChanged(newEventArgs);
        }
        else
        {
          Tracing.WriteLine(info, "No options changed, so no event raised", TraceLevel.Debug);
        }
      }
    }

    //===================================================================================================
    /// <summary>
    /// Clears and resets all the application settings and options
    /// The list would be ready for use and there would not be old values
    /// </summary>
    //===================================================================================================
    public void DeleteApplicationSettings()
    {
      CommonMethods.InitSystemMethod();
      string fileName = GetSettingsFileName();
      if (File.Exists(fileName))
      {
        try
        {
          File.Delete(fileName);
        }
        catch (Exception e)
        {
          throw new CoreException("Cannot delete application settings file", e);
        }
      }

      //Init a fresh set of container objects (lists)
      m_SettingsList = new AppSettingList();
      m_OptionsList = new AppSettingList();
      m_TempSettingsList = new AppSettingList();
    }

    /// <summary>
    /// Example: friendly name "My:App.exe" becomes "MyApp.exe_Settings.xml" under
    /// LocalApplicationData\JALVIREN, or under roaming ApplicationData when UserProfileLocation is
    /// "roaming".
    /// </summary>
    private string GetSettingsFileName()
    {
      CommonMethods.InitSystemMethod();
      //Because of Windows 8, we are providing an app.config option to control where
      //  the file should be written.
      string UserProfileFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
      if (null != ConfigurationManager.AppSettings["UserProfileLocation"] && ConfigurationManager.AppSettings["UserProfileLocation"].ToLower() == "roaming")
      {
        UserProfileFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
      }
      string invalidChars = new string(Path.GetInvalidFileNameChars());
      // Characters invalid in file names are stripped from the friendly name before it is used.
      Regex re = new Regex(string.Format("[{0}]", Regex.Escape(invalidChars)));
      string safeFileName = re.Replace(AppDomain.CurrentDomain.FriendlyName, string.Empty);
      return Path.Combine(Path.Combine(UserProfileFolder, "JALVIREN"), safeFileName + "_Settings.xml");
    }

    private void LoadApplicationSettings()
    {
      CommonMethods.InitSystemMethod();
      string xmlFile = GetSettingsFileName();
      if (!File.Exists(xmlFile))
      {
        return;
      }

      XmlDocument xmlDoc;

      try
      {
        xmlDoc = new XmlDocument();
        xmlDoc.Load(xmlFile);
      }
      catch
      {
        // if the file is corrupt or cannot be read
        // return so that it continues with default settings
        return;
      }

      XmlNode node;
      XmlNodeList nodeList;

      node = xmlDoc.SelectSingleNode("ApplicationSettings/Options");

      if (node != null)
      {
        nodeList = node.ChildNodes;
        if (nodeList != null && nodeList.Count > 0)
          LoadSettingsFromXmlDoc(m_OptionsList, nodeList);
      }

      node = xmlDoc.SelectSingleNode("ApplicationSettings/Settings");

      if (node != null)
      {
        nodeList = node.ChildNodes;
        if ((nodeList != null) && (nodeList.Count > 0))
          LoadSettingsFromXmlDoc(m_SettingsList, nodeList);
      }
    }

    //===================================================================================================
    /// <summary>
    /// The same routine is used to load both Options and Settings and they are saved into the XML writer with
    /// child nodes of Options and Settings respectively
    /// </summary>
    /// <param name="list"></param>
    /// <param name="nodeList"></param>
    //===================================================================================================
    private void LoadSettingsFromXmlDoc(AppSettingList list, XmlNodeList nodeList)
    {
      // Child nodes lacking a type, value or name attribute, or having an unknown type, are
      // ignored.
      CommonMethods.InitSystemMethod();
      //Now go thru this one item at a time
      foreach (XmlNode node in nodeList)
      {
        if (node.Attributes != null && node.Attributes.Count > 0)
        {
          XmlAttribute attribute = node.Attributes["type"];

          if ((attribute != null) && (node.Attributes["value"] != null) && (node.Attributes["name"] != null))
          {
            //get the value based on the type of the setting
            switch (attribute.Value)
            {
              case "integer":
                // Loaded settings are marked clean so only later edits count as changes; a
                // duplicate name or a bad value throws out of the constructor.
                list.Add(node.Attributes["name"].Value, int.Parse(node.Attributes["value"].Value)).IsDirty = false;
                break;
              case "string":
                list.Add(node.Attributes["name"].Value, node.Attributes["value"].Value).IsDirty = false;
                break;
              case "datetime":
                // Must match the format used in AppSetting.WriteAsXml.
                list.Add(node.Attributes["name"].Value, DateTime.ParseExact(node.Attributes["value"].Value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).IsDirty = false;
                break;
              case "bool":
                list.Add(node.Attributes["name"].Value, bool.Parse(node.Attributes["value"].Value)).IsDirty = false;
                break;
            }
          }
        }
      }
    }
  }

    #endregion Application Settings
}
