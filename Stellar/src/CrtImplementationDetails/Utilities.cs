/*
 * Supplies the support types that a mixed-mode C++ module uses at load and unload: exception
 * classes for load failures and a singleton stack of uninitializer handlers. The singleton hooks
 * both AppDomain.DomainUnload and ProcessExit to a single method. AddHandler and that method share
 * one lock, so handlers are added and run one thread at a time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Collections;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace CrtImplementationDetails
{
  [Serializable]
  class Exception : System.Exception
  {
    protected Exception(
      System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    public Exception(String message, System.Exception innerException)
            : base(message, innerException)
    {
    }

    public Exception(String message)
            : base(message)
    {
    }
  }

  [Serializable]
  class ModuleLoadException : System.Exception
  {
    /// <summary>
    /// Message text for a second exception raised while a module load is already failing.
    /// </summary>
    public const string Nested =
      "A nested exception occurred after the primary " +
      "exception that caused the C++ module to fail to load.\n";

    protected ModuleLoadException(
      System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    public ModuleLoadException(String message, System.Exception innerException)
            : base(message, innerException)
    {
    }

    public ModuleLoadException(String message)
            : base(message)
    {
    }
  }

  /// <summary>
  /// Singleton that keeps track of the registered module uninitializer handlers
  /// and runs them on AppDomain unload and process exit.
  /// </summary>
  class ModuleUninitializer : Stack
  {
    /// <summary>
    /// Mutual exclusion lock to force module uninitializers to be
    /// executed one at a time.
    /// </summary>
    static Object @lock = new Object();

    /// <summary>
    /// Singleton constructor. Hooks up the AppDomain unload and process exit event
    /// handlers with the SingletonDomainUnload method so that they are mutually exclusive.
    /// </summary>
    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
      // One handler instance serves both events, so either event runs the same registered handlers
      // under the same lock.
      EventHandler eventHandler = new EventHandler(SingletonDomainUnload);
      AppDomain.CurrentDomain.DomainUnload += eventHandler;
      AppDomain.CurrentDomain.ProcessExit += eventHandler;
    }

    /// <summary>
    /// The one and true instance of the singleton.
    /// </summary>
    internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

    /// <summary>
    /// Adds a delegate to be called during AppDomain unload and process exit events.
    /// </summary>
    /// <param name="handler">The delegate to be added.</param>
    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      bool lockTaken = false;

      // Marks the following try block as a constrained execution region, so the finally can still
      // run under resource pressure.
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        // lockTaken is set only when the lock is actually acquired, and the finally checks it
        // before calling Monitor.Exit.
        Monitor.Enter(@lock, ref lockTaken);
        // Prepares the handler ahead of time so it can be called from the constrained unload path.
        RuntimeHelpers.PrepareDelegate(handler);
        // The handler is pushed onto a Stack, so the most recently added handler is the first to
        // run.
        this.Push(handler);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }

    /// <summary>
    /// This method is the event handler both for AppDomain unload events
    /// and for process exit events. It calls every registered handler.
    /// </summary>
    /// <param name="source">Source of the event. </param>
    /// <param name="arguments">Arguments for the event.</param>
    [SecurityCritical]
    [PrePrepareMethod]    
    void SingletonDomainUnload(Object source, EventArgs arguments)
    {
      bool lockTaken = false;

      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockTaken);
        // Enumerating the Stack goes from top to bottom: handlers added A then B run B then A.
        foreach (EventHandler handler in this)
        {
          // A handler that throws ends the loop, so later handlers do not run. The finally still
          // releases the lock.
          handler.Invoke(source, arguments);
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }
  }

  [Serializable]
  class OpenMPWithMultipleAppdomainsException : System.Exception
  {
    protected OpenMPWithMultipleAppdomainsException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    public OpenMPWithMultipleAppdomainsException()
      : base()
    {   
    }
  }
}
