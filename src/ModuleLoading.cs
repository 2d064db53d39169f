using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ModuleLoading
{
    /// <summary>
    /// How far one stage of the module's start-up has come.
    /// </summary>
    internal static class Progress
    {
        internal enum State
        {
            Uninitialized,
            Completed
        }
    }
}

/// <summary>
/// The module's start-up object. It holds only the handle of its current error message.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LanguageSupport
{
    private long data;
}

/// <summary>
/// A GCHandle, stored as a pointer-sized value, to a managed string.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeModuleHandle
{
    private long data;
}

internal enum __enative_startup_state
{
    __uninitialized,
    __initializing,
    __initialized
}

internal class ModuleLoadException : Exception
{
    internal ModuleLoadException(string message) : base(message)
    {
    }

    internal ModuleLoadException(string message, Exception innerException) : base(message, innerException)
    {
    }
}

/// <summary>
/// Thrown when cleaning up after a failed load fails too; keeps the exception of the cleanup.
/// </summary>
internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
    internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
    {
        NestedException = nestedException;
    }

    internal Exception NestedException { get; }
}

/// <summary>
/// Runs the registered handlers, the last registered first, once, when the application domain
/// unloads or the process exits.
/// </summary>
internal sealed class ModuleUninitializer
{
    internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

    private readonly Stack<EventHandler> handlers = new Stack<EventHandler>();

    private ModuleUninitializer()
    {
        AppDomain.CurrentDomain.DomainUnload += RunHandlers;
        AppDomain.CurrentDomain.ProcessExit += RunHandlers;
    }

    internal void AddHandler(EventHandler handler)
    {
        lock (handlers)
        {
            handlers.Push(handler);
        }
    }

    private void RunHandlers(object source, EventArgs arguments)
    {
        lock (handlers)
        {
            while (handlers.Count != 0)
            {
                handlers.Pop()(source, arguments);
            }
        }
    }
}
