/*
 * Describes database command parameters in a provider-neutral way and collects them by name.
 * SqlParameter is a plain holder of name, value, length, DbType and direction, and its
 * constructors fill any part not passed with a default. SqlParameterCollection is a Dictionary
 * whose Add overloads build a SqlParameter from the arguments and store it under the same string
 * used as its Name. Tracing writes each entry's name, value, type and direction.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace JALVIREN.Framework.Common
{
  public class SqlParameter
  {
    private string m_Name;
    private object m_Value;
    private int m_Length;
    private DbType m_DataType;
    private ParameterDirection m_Direction;

    /// <summary>
    /// Name of a SQL Parameter.
    /// </summary>
    public string Name
    {
      get { return m_Name; }
      set { m_Name = value; }
    }

    /// <summary>
    /// Value of a SQL Parameter.
    /// </summary>
    public object Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    /// <summary>
    /// Length of a SQL Parameter. This is optional.
    /// </summary>
    public int Length
    {
      get { return m_Length; }
      set { m_Length = value; }
    }

    /// <summary>
    /// Data type of a SQL Parameter. This is optional.
    /// </summary>
    public DbType DataType
    {
      get { return m_DataType; }
      set { m_DataType = value; }
    }

    public ParameterDirection Direction
    {
      get { return m_Direction; }
      set { m_Direction = value; }
    }

    /// <summary>
    /// Defaults here are length -1, DbType.Object and Input direction.
    /// </summary>
    public SqlParameter(string name, object value)
    {
      m_Name = name;
      m_Value = value;
      // Overloads without a length argument store -1; those with one store the caller's value
      // without a range check.
      m_Length = -1;
      // DbType.Object is the type stored when the caller passes none.
      m_DataType = DbType.Object;
      m_Direction = System.Data.ParameterDirection.Input;
    }

    public SqlParameter(string name, object value, DbType dataType)
    {
      m_Name = name;
      m_Value = value;
      m_Length = -1;
      m_DataType = dataType;
      m_Direction = System.Data.ParameterDirection.Input;
    }

    public SqlParameter(string name, object value, DbType dataType, int length)
    {
      m_Name = name;
      m_Value = value;
      m_Length = length;
      m_DataType = dataType;
      m_Direction = System.Data.ParameterDirection.Input;
    }

    public SqlParameter(string name, object value, DbType dataType, int length, ParameterDirection direction)
    {
      m_Name = name;
      m_Value = value;
      m_Length = length;
      m_DataType = dataType;
      m_Direction = direction;
    }

    /// <summary>
    /// Same as the length-less overload but with an explicit direction, such as Output or
    /// ReturnValue.
    /// </summary>
    public SqlParameter(string name, object value, DbType dataType, ParameterDirection direction)
    {
      m_Name = name;
      m_Value = value;
      m_Length = -1;
      m_DataType = dataType;
      m_Direction = direction;
    }
  }

  /// <summary>
  /// This class has a dictionary of all SQLParameters in a system.
  /// </summary>
  public class SqlParameterCollection : Dictionary<string, SqlParameter>
  {
    /// <summary>
    /// Builds the parameter with DbType.Object, since no type is given.
    /// </summary>
    [Obsolete("Always pass the datatype of the parameter")]
    public void Add(string key, object value)
    {
      SqlParameter item = new SqlParameter(key, value);
      // Dictionary.Add throws ArgumentException when the key is already present, so a parameter
      // name can be added only once per collection.
      base.Add(key, item);
    }

    public void Add(string key, object value, DbType dataType)
    {
      SqlParameter item = new SqlParameter(key, value, dataType);
      base.Add(key, item);
    }

    public void Add(string key, object value, DbType dataType, int length)
    {
      SqlParameter item = new SqlParameter(key, value, dataType, length);
      base.Add(key, item);
    }

    public void Add(string key, object value, DbType dataType, int length, ParameterDirection direction)
    {
      SqlParameter item = new SqlParameter(key, value, dataType, length, direction);
      base.Add(key, item);
    }

    /// <summary>
    /// The key doubles as the parameter's Name, so Name and key match for every entry added through
    /// these overloads.
    /// </summary>
    public void Add(string key, object value, DbType type, ParameterDirection direction)
    {
      SqlParameter item = new SqlParameter(key, value, type, direction);
      base.Add(key, item);
    }
  }
}
