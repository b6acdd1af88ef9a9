/*
 * Hands out a locator whose GetCurrentContext returns one T per WCF operation while
 * OperationContext.Current is set, kept in an extension attached to that operation. Otherwise it
 * returns one T shared by the whole process. Each Resolve call makes a new locator. The
 * process-wide instance is a static of the generic class, one per T, so all locators of the same T
 * share it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace JALVIREN.Framework.Common
{
  /// <summary>
  /// Gives the locator of the current context of T: one instance per WCF call on a server,
  /// else one for the process.
  /// </summary>
  public static class ContextLocatorFactory
  {
    public static IContextLocator<T> Resolve<T>() where T : new()
    {
      return new ContextLocator<T>();
    }

    private class ContextLocator<T> : IContextLocator<T> where T : new()
    {
      private static T _processContext;
      private static readonly object _lock = new object();

      public T GetCurrentContext()
      {
        OperationContext operation = OperationContext.Current;
        if (operation != null)
        {
          // The extension is added on first use within an operation and holds one entry per
          // context type, so locators of different T share it.
          CallContexts contexts = operation.Extensions.Find<CallContexts>();
          if (contexts == null)
            operation.Extensions.Add(contexts = new CallContexts());
          object context;
          if (!contexts.Items.TryGetValue(typeof(T), out context))
            contexts.Items[typeof(T)] = context = new T();
          return (T)context;
        }
        // Only this process-wide path takes the lock; the per-operation dictionary is used without
        // one.
        lock (_lock)
        {
          if (_processContext == null)
            _processContext = new T();
          return _processContext;
        }
      }
    }

    private class CallContexts : IExtension<OperationContext>
    {
      public readonly Dictionary<Type, object> Items = new Dictionary<Type, object>();
      public void Attach(OperationContext owner) { }
      public void Detach(OperationContext owner) { }
    }
  }
}
