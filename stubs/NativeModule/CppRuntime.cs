// Stand-ins for the managed classes of the C++ runtime that Module1 calls (in a C++/CLI module they
// come with the compiler's runtime library): only the members the module uses.
using System;
using System.Collections.Generic;

/// <summary>Marks this module, so that its metadata tokens can be resolved.</summary>
internal class ThisModule
{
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

internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
    internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
    {
        NestedException = nestedException;
    }

    internal Exception NestedException { get; }
}

/// <summary>Runs the module's unload handlers, the last added first, when the domain unloads or the process exits.</summary>
internal class ModuleUninitializer
{
    internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

    private readonly Stack<EventHandler> handlers = new Stack<EventHandler>();

    private ModuleUninitializer()
    {
        AppDomain.CurrentDomain.DomainUnload += Uninitialize;
        AppDomain.CurrentDomain.ProcessExit += Uninitialize;
    }

    internal void AddHandler(EventHandler handler)
    {
        lock (handlers)
            handlers.Push(handler);
    }

    private void Uninitialize(object sender, EventArgs e)
    {
        lock (handlers)
            while (handlers.Count > 0)
                handlers.Pop()(sender, e);
    }
}
