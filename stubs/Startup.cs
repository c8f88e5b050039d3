// Stand-in for the C++/CLI runtime that a mixed-mode module brings: the startup and exit state
// fields, the exit lists and the helpers that Module1's startup code calls. A managed program has
// no native DLL entry, so the state starts as "not attached" and the exit callbacks run the
// registered exit functions.
using System;
using System.Runtime.InteropServices;

public class CrtImplementationDetails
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
    internal static bool NativeEntryInitialized;
    internal static bool StartupFlag;
    internal static bool DefaultDomainInitialized;
    internal static bool CexitOnExit;
    internal static int ModuleRefCount;
    internal static int LoadedCount;
    internal static int ExitGuard;
    internal static bool ExitRequested;
    internal static int ExitLockCount;
    internal static CrtImplementationDetails.Progress.State ProgressStateA;
    internal static CrtImplementationDetails.Progress.State ProgressStateB;
    internal static CrtImplementationDetails.Progress.State ProgressStateC;
    internal static CrtImplementationDetails.Progress.State ProgressStateD;
    internal static unsafe void* ExitLockHandle;
    internal static unsafe delegate*<void>* ExitListBegin;
    internal static unsafe delegate*<void>* ExitListEnd;
    internal static uint ExitListSize;
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    internal static uint __exit_list_size_app_domain;
    private static object exitLock;

    /// <summary>Whether the module was started by the native entry point (never here).</summary>
    internal static bool HasNativeEntry()
    {
        return false;
    }

    /// <summary>Whether the module runs in the default application domain.</summary>
    internal static bool IsDefaultDomain()
    {
        return AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    internal static void SetExitLock(object value)
    {
        exitLock = value;
    }

    internal static object GetExitLock()
    {
        return exitLock;
    }

    internal static void ClearExitLock()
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
        if (ExitListBegin == null)
        {
            return;
        }
        while (ExitListEnd > ExitListBegin)
        {
            ExitListEnd--;
            (*ExitListEnd)();
        }
    }

    /// <summary>Flushes the output streams, as the C runtime does on exit.</summary>
    internal static void _cexit()
    {
        Console.Out.Flush();
        Console.Error.Flush();
    }

    /// <summary>Registers the handler for process exit and domain unload.</summary>
    internal static void RegisterExitHandler(EventHandler handler)
    {
        AppDomain.CurrentDomain.ProcessExit += handler;
        AppDomain.CurrentDomain.DomainUnload += handler;
    }

    /// <summary>Loads the module: marks startup as done.</summary>
    internal static unsafe void MarkModuleLoaded(CrtImplementationDetails.LanguageSupport* support)
    {
        __native_startup_state = __enative_startup_state.__initialized;
        LoadedCount++;
    }

    /// <summary>Fails the default appdomain initialization.</summary>
    internal static void FailDefaultDomainInit()
    {
        throw new TypeInitializationException("<Module>", null);
    }

    /// <summary>Releases the exit lock object.</summary>
    internal static void ReleaseExitLock()
    {
        ClearExitLock();
    }

    /// <summary>Raises a failure during startup with the stage's message.</summary>
    internal static void ThrowStartupFailure(string message, Exception inner)
    {
        throw new TypeInitializationException("<Module>", new InvalidOperationException(message, inner));
    }

    /// <summary>Raises a failure that happened while recovering from another.</summary>
    internal static void ThrowDoubleFailure(Exception first, Exception second)
    {
        throw new AggregateException(first, second);
    }
}
