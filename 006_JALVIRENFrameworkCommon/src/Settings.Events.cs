/*
 * Event data for a settings change notification: it carries the keys of the options that changed,
 * passed in at construction and exposed through a getter only.
 */
using System;
using System.Collections.Specialized;

namespace JALVIREN.Framework.Common
{
  #region Application Settings

  public class OptionsChangedEventArgs : EventArgs
  {
    private StringCollection m_ChangedOptionsKeyList;

    public StringCollection ChangedOptionKeys
    {
      get { return m_ChangedOptionsKeyList; }
    }

    public OptionsChangedEventArgs(StringCollection changedOptionsKeyList)
    {
      m_ChangedOptionsKeyList = changedOptionsKeyList;
    }
  }
  #endregion Application Settings
}
