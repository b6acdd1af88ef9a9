/*
 * Parses an argument array into a case-insensitive map from name to value. A token starting with -
 * or / is a name; if = or : follows at least one character, the rest is its value. Otherwise the
 * name gets "true", and the next bare token may replace it. Bare tokens need = to form a pair, and
 * the first occurrence of a name wins.
 */
using System;
using System.Collections.Generic;

namespace JALVIREN.Framework.Common
{
  /// <summary>
  /// Command-line arguments by name: "-name value", "/name:value", "name=value"; a name without
  /// a value is "true".
  /// </summary>
  public class ArgumentList
  {
    private readonly Dictionary<string, Argument> _items = new Dictionary<string, Argument>(StringComparer.OrdinalIgnoreCase);

    public ArgumentList(string[] args)
    {
      string pending = null;
      foreach (string arg in args ?? new string[0])
      {
        bool isName = arg.StartsWith("-") || arg.StartsWith("/");
        string text = arg.TrimStart('-', '/');
        int separator = text.IndexOfAny(new[] { '=', ':' });
        // "/out:a.txt" gives out = a.txt, and "x=1" gives x = 1; a bare "x:1" is not a pair and
        // only fills a pending name.
        if (separator > 0 && (isName || text[separator] == '='))
        {
          Set(text.Substring(0, separator), text.Substring(separator + 1).Trim('"', '\''));
          pending = null;
        }
        else if (isName)
        {
          Set(text, "true");
          pending = text;
        }
        else if (pending != null)
        {
          // Replaces the "true" stored for the pending name; for "-v -v 3" this changes the first
          // v entry, because the second -v added nothing.
          _items[pending].Value = arg.Trim('"', '\'');
          pending = null;
        }
      }
    }

    private void Set(string name, string value)
    {
      // A repeated name keeps its first value.
      if (!_items.ContainsKey(name))
        _items[name] = new Argument { Name = name, Value = value };
    }

    public bool Contains(string name)
    {
      return _items.ContainsKey(name);
    }

    public Argument this[string name]
    {
      get { return _items[name]; }
    }

    public class Argument
    {
      public string Name { get; set; }
      public string Value { get; set; }
    }
  }
}
