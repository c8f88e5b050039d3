// Stand-in for the C++/CLI runtime that a mixed-mode module brings: the startup and exit state
// fields, the exit lists and the helpers that Module1's startup code calls. A managed program has
// no native DLL entry, so the state starts as "not attached" and the exit callbacks run the
// registered exit functions.
using System;
using System.Runtime.InteropServices;

public class f
{
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct LanguageSupport { }

    public class ThisModule { }

    public class Progress
    {
        public enum State { None, Started, Finished }
    }
}

/// <summary>A 4-byte slot holding a GCHandle.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public struct GcHandleSlot { }

internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

internal partial class Module1
{
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state = __enative_startup_state.__uninitialized;
    internal static bool tg;
    internal static bool th;
    internal static bool ti;
    internal static bool ts;
    internal static int tj;
    internal static int ThreadCount;
    internal static int StartupMode;
    internal static bool IsInitialized;
    internal static int ExitCode;
    internal static f.Progress.State ProgressStateA;
    internal static f.Progress.State ProgressStateB;
    internal static f.Progress.State ProgressStateC;
    internal static f.Progress.State ProgressStateD;
    internal static unsafe void* ExitListPointer;
    internal static unsafe delegate*<void>* tx;
    internal static unsafe delegate*<void>* ty;
    internal static uint tw;
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    internal static uint __exit_list_size_app_domain;
    private static object exitLock;

    /// <summary>Whether the module was started by the native entry point (never here).</summary>
    internal static bool atw()
    {
        return false;
    }

    /// <summary>Whether the module runs in the default application domain.</summary>
    internal static bool atx()
    {
        return AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    internal static void ave(object value)
    {
        exitLock = value;
    }

    internal static object avf()
    {
        return exitLock;
    }

    internal static void avg()
    {
        exitLock = null;
    }

    internal static unsafe void* _encode_pointer(void* ptr)
    {
        return ptr;
    }

    /// <summary>Adds a function to the application domain's exit list; 0 on success.</summary>
    internal static unsafe int _atexit_m_appdomain(delegate*<void> func)
    {
        if (__onexitbegin_app_domain == null)
        {
            _initatexit_app_domain();
        }
        uint used = (uint)(__onexitend_app_domain - __onexitbegin_app_domain);
        if (used >= __exit_list_size_app_domain)
        {
            return -1;
        }
        *__onexitend_app_domain = func;
        __onexitend_app_domain++;
        return 0;
    }

    /// <summary>Runs the application domain's exit list, last registered first.</summary>
    internal static unsafe void _app_exit_callback()
    {
        if (__onexitbegin_app_domain == null)
        {
            return;
        }
        while (__onexitend_app_domain > __onexitbegin_app_domain)
        {
            __onexitend_app_domain--;
            (*__onexitend_app_domain)();
        }
    }

    /// <summary>Runs the process exit list, last registered first.</summary>
    internal static unsafe void _exit_callback()
    {
        if (tx == null)
        {
            return;
        }
        while (ty > tx)
        {
            ty--;
            (*ty)();
        }
    }

    /// <summary>Flushes the output streams, as the C runtime does on exit.</summary>
    internal static void _cexit()
    {
        Console.Out.Flush();
        Console.Error.Flush();
    }

    /// <summary>Registers the handler for process exit and domain unload.</summary>
    internal static void dcb(EventHandler handler)
    {
        AppDomain.CurrentDomain.ProcessExit += handler;
        AppDomain.CurrentDomain.DomainUnload += handler;
    }

    /// <summary>Loads the module: marks startup as done.</summary>
    internal static unsafe void auo(f.LanguageSupport* A_0)
    {
        __native_startup_state = __enative_startup_state.__initialized;
        ThreadCount++;
    }

    /// <summary>Fails the default appdomain initialization.</summary>
    internal static void aua()
    {
        throw new TypeInitializationException("<Module>", null);
    }

    /// <summary>Releases the exit lock object.</summary>
    internal static void aur()
    {
        avg();
    }

    /// <summary>Raises a failure during startup with the stage's message.</summary>
    internal static void dby(string message, Exception inner)
    {
        throw new TypeInitializationException("<Module>", new InvalidOperationException(message, inner));
    }

    /// <summary>Raises a failure that happened while recovering from another.</summary>
    internal static void dca(Exception first, Exception second)
    {
        throw new AggregateException(first, second);
    }
}
