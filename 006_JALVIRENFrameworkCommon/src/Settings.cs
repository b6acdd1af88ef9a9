/*
 * Holds application settings as typed values with change tracking and writes them to XML.
 * AppSetting wraps one int, string, DateTime or bool and raises its dirty flag when a different
 * value of the same type is assigned. AppSettingList maps setting names to AppSetting objects:
 * every Add marks the new entry dirty, and ChangedSettingKeys reports the dirty names. WriteAsXml
 * emits one setting element per entry and then clears each flag, so changed keys must be read
 * before WriteAsXml runs.
 */
using JALVIREN.Framework.Common.Exceptions;
using System;
using System.Xml;

namespace JALVIREN.Framework.Common
{
  #region Application Settings

  #region AppSetting Class

  public class AppSetting
  {
    /// <summary>
    /// AppSetting objects can hold int/string/datetime/bool values
    /// </summary>
    private object m_Value;


    /// <summary>
    /// We have to track whether individual values get changed
    /// </summary>
    private bool m_IsDirty;


    public AppSetting(int value) { m_Value = value; }

    public AppSetting(string value) { m_Value = value; }

    public AppSetting(DateTime value) { m_Value = value; }

    public AppSetting(bool value) { m_Value = value; }


    public object Value
    {
      get { return m_Value; }
      set
      {
        // Only the four supported types pass; null also fails this check and throws.
        if (!(value is int | value is string | value is DateTime | value is bool))
          throw new CoreException("Invalid variable type. Settings only supports int, string, datetime and bool.");

        // The flag is raised only when old and new values share a type and differ, for example 5
        // then 6; assigning 5 over 5 leaves the flag as it was, and this setter never clears it.
        if (value is int & (m_Value is int)
             && (int)m_Value != (int)value)
          m_IsDirty = true;

        if (value is string & (m_Value is string)
            && (string)m_Value != (string)value)
          m_IsDirty = true;

        if (value is DateTime & (m_Value is DateTime)
            && (DateTime)m_Value != (DateTime)value)
          m_IsDirty = true;

        if (value is bool & (m_Value is bool)
    && (bool)m_Value != (bool)value)
          m_IsDirty = true;

        // The new value is stored in every case, even when its type differs from the old one.
        m_Value = value;
      }
    }

    public bool IsDirty
    {
      get { return m_IsDirty; }
      set { m_IsDirty = value; }
    }

    private AppSetting() { }

    #region Xml Storage

    /// <summary>
    /// Adds a single setting as a XmlElement under ApplicationSettings
    /// </summary>
    /// <param name="writer"></param>
    /// <remarks>
    /// start element and end element are all taken care outside of this method
    /// </remarks>
    internal void WriteAsXml(XmlWriter writer)
    {
      CommonMethods.InitSystemMethod();
      // Each supported type writes a type tag and a value attribute; LoadSettingsFromXmlDoc reads
      // the same tags (integer, string, datetime, bool) back.
      if (m_Value is int)
      {
        writer.WriteAttributeString("type", "integer");
        writer.WriteAttributeString("value", ((int)Value).ToString());
      }

      if (m_Value is string)
      {
        writer.WriteAttributeString("type", "string");
        writer.WriteAttributeString("value", ((string)Value).ToString());
      }

      if (m_Value is DateTime)
      {
        writer.WriteAttributeString("type", "datetime");
        // The invariant pattern matches the ParseExact pattern used on load, so the value
        // round-trips whatever the machine's culture; seconds are kept and fractions of a second
        // are dropped.
        writer.WriteAttributeString("value", ((DateTime)Value).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
      }

      if (m_Value is bool)
      {
        writer.WriteAttributeString("type", "bool");
        // bool.ToString gives True or False, which bool.Parse accepts on load.
        writer.WriteAttributeString("value", ((bool)Value).ToString());
      }
    }
    #endregion Xml Storage
  }

  #endregion AppSetting Class

  #region Settings List Class

  public class AppSettingList
  {
    /// <summary>
    /// Indexer
    /// </summary>
    public AppSetting this[string key]
    {
      get
      {
        // An unknown key throws CoreException rather than returning null; call Exists or
        // ContainsKey first.
        if (!m_List.ContainsKey(key))
          throw new CoreException("Setting not found");


        return m_List[key];
      }
    }


    /// <summary>
    /// Setting List
    /// Keys are made of the name of the setting
    /// Values are made of the AppSetting object itself
    /// </summary>
    private System.Collections.Generic.Dictionary<string, AppSetting> m_List = new System.Collections.Generic.Dictionary<string, AppSetting>();

    public int Count
    {
      get { return m_List.Count; }
    }

    public System.Collections.ICollection Keys
    {
      get { return m_List.Keys; }
    }

    public bool ContainsKey(string key)
    {
      return m_List.ContainsKey(key);
    }

    public System.Collections.Specialized.StringCollection ChangedSettingKeys
    {
      get
      {

        // Builds a fresh collection on each call, in the dictionary's key order; an empty result
        // means nothing has changed since loading or the last WriteAsXml.
        System.Collections.Specialized.StringCollection changedSettings = new System.Collections.Specialized.StringCollection();

        foreach (string key in m_List.Keys)
        {
          if (m_List[key].IsDirty)
            changedSettings.Add(key);
        }

        return changedSettings;
      }
    }


    public AppSetting Add(string name, int value)
    {
      CommonMethods.InitSystemMethod();
      AppSetting setting = new AppSetting(value);
      // Dictionary.Add throws ArgumentException if the name already exists, so a setting is added
      // once and then updated through Value.
      m_List.Add(name, setting);
      // A new entry counts as changed; loading from XML clears this flag right after Add.
      setting.IsDirty = true;
      return setting;
    }

    public AppSetting Add(string name, string value)
    {
      CommonMethods.InitSystemMethod();
      AppSetting setting = new AppSetting(value);
      m_List.Add(name, setting);
      setting.IsDirty = true;
      return setting;
    }

    public AppSetting Add(string name, DateTime value)
    {
      CommonMethods.InitSystemMethod();
      AppSetting setting = new AppSetting(value);
      m_List.Add(name, setting);
      setting.IsDirty = true;
      return setting;
    }

    public AppSetting Add(string name, bool value)
    {
      CommonMethods.InitSystemMethod();
      AppSetting setting = new AppSetting(value);
      m_List.Add(name, setting);
      setting.IsDirty = true;
      return setting;
    }

    public bool Exists(string key)
    {
      CommonMethods.InitSystemMethod();
      return m_List.ContainsKey(key);
    }

    public void Clear()
    {
      CommonMethods.InitSystemMethod();
      m_List.Clear();
    }

    public void Remove(string key)
    {
      CommonMethods.InitSystemMethod();

      // Removing an unknown key throws rather than being ignored.
      if (!m_List.ContainsKey(key))
        throw new CoreException("Setting not found");

      m_List.Remove(key);
    }

    #region Xml Storage
  

    /// <summary>
    /// Adds the settings as child elements of currently opened element
    /// Element could be Options or Settins but we dont care here
    /// </summary>
    /// <param name="writer"></param>
    internal void WriteAsXml(XmlWriter writer)
    {
      CommonMethods.InitSystemMethod();
      foreach (string keyName in m_List.Keys)
      {
        // Each entry becomes a setting element with name, type and value attributes, placed inside
        // whatever element the caller has open.
        writer.WriteStartElement("setting");
        writer.WriteAttributeString("name", keyName);
        m_List[keyName].WriteAsXml(writer);
        writer.WriteEndElement();

        //so that we know which options/settings actually got changed for event notification
        m_List[keyName].IsDirty = false;
      }
    }
    #endregion

  }

  #endregion Settings List Class

  #endregion Application Settings
}
