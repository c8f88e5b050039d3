/*
 * Tracks native startup and shutdown state for a mixed native and managed module, and releases the
 * native data of a physics and rendering program. The startup half works through shared static
 * fields: reason codes, progress states, a reference count with a once-only exit guard, GCHandle
 * slots that hold failure messages, and a counted lock object that guards the exit lists.
 * LoadNativeModule raises the count, OnProcessExit or ReleaseAppDomainLock lowers it, and the last
 * holder releases the exit lock. The rest reads and writes native structs at fixed byte offsets.
 * It clamps controller angles, computes contact softness values, normalizes joint axes, and frees
 * owned sub-objects in a set order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// uint.MaxValue marks a reason that has not been recorded yet, so any other value, 0 included,
    /// counts as initialized.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllMainInitialized()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// Uses the Windows DllMain reason code 1, which is process attach.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllProcessAttach()
    {
        return __native_dllmain_reason == 1;
    }

    /// <summary>
    /// Uses the Windows DllMain reason code 0, which is process detach, so this differs from
    /// IsDllMainInitialized, which also accepts 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllProcessDetach()
    {
        return __native_dllmain_reason == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsVcclrItInitialized()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// True when no DllMain reason is recorded, when the vcclrit reason is recorded, or when the
    /// recorded reason is neither attach nor detach. For example, reason 1 with the vcclrit reason
    /// still at uint.MaxValue gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeRunStateClear()
    {
        return !IsDllMainInitialized() || IsVcclrItInitialized() || !IsDllProcessAttach() && !IsDllProcessDetach();
    }

    /// <summary>
    /// Ignores the cookie and returns 0 on every call. The KeepAlive call only references a boxed
    /// constant.
    /// </summary>
    internal unsafe static int KeepAliveCookie(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True in two cases: a native entry exists but is not yet initialized, or this is the default
    /// domain, its initialization has not run, and the native startup state is still uninitialized.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldRunStartupCleanup()
    {
        return HasNativeEntry() && !NativeEntryInitialized || IsDefaultDomain() && !DefaultDomainInitialized && __native_startup_state == __enative_startup_state.__uninitialized;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsStartupFlagSet()
    {
        return StartupFlag;
    }

    internal static void ResetLoadedCount()
    {
        LoadedCount = 0;
    }

    internal static void ResetExitGuard()
    {
        ExitGuard = 0;
    }

    internal static void ClearExitRequested()
    {
        ExitRequested = false;
    }

    /// <summary>
    /// Progress.State.None is the value each of the four Reset methods writes back into its own
    /// progress field.
    /// </summary>
    internal static void ResetProgressStateC()
    {
        ProgressStateC = CrtImplementationDetails.Progress.State.None;
    }

    internal static void ResetProgressStateB()
    {
        ProgressStateB = CrtImplementationDetails.Progress.State.None;
    }

    internal static void ResetProgressStateD()
    {
        ProgressStateD = CrtImplementationDetails.Progress.State.None;
    }

    internal static void ResetProgressStateA()
    {
        ProgressStateA = CrtImplementationDetails.Progress.State.None;
    }

    /// <summary>
    /// The message is stored in the handle slot before FailDefaultDomainInit runs, so a later
    /// GetGcHandleMessage on the same slot reads this text.
    /// </summary>
    internal unsafe static void ReportAppDomainInitFailure(CrtImplementationDetails.LanguageSupport* support)
    {
        SetGcHandleMessage((GcHandleSlot*)support, "The C++ module failed to load while attempting to initialize the default appdomain." + '\n');
        FailDefaultDomainInit();
    }

    /// <summary>
    /// Records the unload-registration message in the slot, then subscribes OnProcessExit as the
    /// exit handler.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void ReportUnloadRegistrationFailure(CrtImplementationDetails.LanguageSupport* support)
    {
        SetGcHandleMessage((GcHandleSlot*)support, "The C++ module failed to load during registration for the unload events." + '\n');
        RegisterExitHandler(OnProcessExit);
    }

    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Order matters: the exit callback runs first, and _cexit runs only while CexitOnExit is set. Resetting
    /// the startup state and CexitOnExit afterwards stops a second pass from running native cleanup again.
    /// </summary>
    internal unsafe static int RunExitCleanup(void* cookie)
    {
        _exit_callback();
        // NativeEntryInitialized and DefaultDomainInitialized are cleared whether or not _cexit
        // runs. Only the native startup state depends on CexitOnExit.
        NativeEntryInitialized = false;
        if (CexitOnExit)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            CexitOnExit = false;
        }
        DefaultDomainInitialized = false;
        return 0;
    }

    /// <summary>
    /// Runs inside a constrained execution region so the counter work is prepared before exit.
    /// LoadedCount being zero means nothing was loaded, and the event does nothing.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void OnProcessExit(object source, EventArgs arguments)
    {
        // Only the first caller that finds LoadedCount nonzero swaps ExitGuard from 0 to 1, so
        // the exit callback runs at most once however many exit events fire.
        if (LoadedCount != 0 && Interlocked.Exchange(ref ExitGuard, 1) == 0)
        {
            // The decrement result is captured before the callback runs. The exit lock is released
            // only if this call brought ModuleRefCount to zero, even when the callback itself
            // changes other state.
            bool lastReference = Interlocked.Decrement(ref ModuleRefCount) == 0;
            _app_exit_callback();
            if (lastReference)
            {
                ReleaseExitLock();
            }
        }
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void ReleaseAppDomainLock(CrtImplementationDetails.LanguageSupport* support, Exception innerException)
    {
        try
        {
            // Undoes the increment from LoadNativeModule. If the decrement, the callback or the
            // release throws, the new exception is reported together with the original load
            // failure.
            bool lastReference = Interlocked.Decrement(ref ModuleRefCount) == 0;
            RunAppExitCallback();
            if (lastReference)
            {
                ReleaseExitLock();
            }
        }
        catch (Exception ex)
        {
            ThrowDoubleFailure(innerException, ex);
        }
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void LoadNativeModule(CrtImplementationDetails.LanguageSupport* support)
    {
        // The counter increment sits in a finally block inside a constrained region, so it cannot
        // be interrupted part-way. counted then shows for certain whether the catch block has to
        // undo it.
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The generic load message is stored before any step that can throw, so the catch
            // block always has text to pass to ThrowStartupFailure.
            SetGcHandleMessage((GcHandleSlot*)support, "The C++ module failed to load." + '\n');
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref ModuleRefCount);
                counted = true;
            }
            // Runs only after the reference is counted. If it throws, counted is true and the
            // catch block undoes the count through ReleaseAppDomainLock.
            MarkModuleLoaded(support);
        }
        catch (Exception ex)
        {
            if (counted)
            {
                ReleaseAppDomainLock(support, ex);
            }
            // Runs on every caught failure, including the case where the increment never ran and
            // there is nothing to undo.
            ThrowStartupFailure(GetGcHandleMessage((GcHandleSlot*)support), ex);
        }
    }

    /// <summary>
    /// The support block's first four bytes are used as a GcHandleSlot. This must run before any
    /// SetGcHandleMessage or GetGcHandleMessage on the same block.
    /// </summary>
    internal unsafe static CrtImplementationDetails.LanguageSupport* InitNativeHandle(CrtImplementationDetails.LanguageSupport* support)
    {
        AllocGcHandleSlot((GcHandleSlot*)support);
        return support;
    }

    internal unsafe static void FreeNativeHandle(CrtImplementationDetails.LanguageSupport* support)
    {
        FreeGcHandleSlot((GcHandleSlot*)support);
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static GcHandleSlot* AllocGcHandleSlot(GcHandleSlot* slot)
    {
        // A normal handle with a null target is allocated. Its value is stored as a 32-bit int in
        // the slot's first four bytes, and the other slot helpers rebuild the GCHandle from that
        // int.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)slot = (int)value;
        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeGcHandleSlot(GcHandleSlot* slot)
    {
        // After Free the slot is set to 0, so a zero slot marks a handle that has already been
        // freed.
        IntPtr value = new IntPtr(*(int*)slot);
        GCHandle handle = (GCHandle)value;
        handle.Free();
        *(int*)slot = 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static GcHandleSlot* SetGcHandleMessage(GcHandleSlot* slot, string t)
    {
        // The target is replaced in place. The string stays reachable through the handle until the
        // slot is freed or overwritten.
        IntPtr value = new IntPtr(*(int*)slot);
        GCHandle handle = (GCHandle)value;
        handle.Target = t;
        return slot;
    }

    internal unsafe static string GetGcHandleMessage(GcHandleSlot* slot)
    {
        IntPtr value = new IntPtr(*(int*)slot);
        GCHandle handle = (GCHandle)value;
        // Returns null when no message has been set, because AllocGcHandleSlot leaves the target
        // null.
        return (string)handle.Target;
    }

    /// <summary>
    /// Returns the handle boxed as a ValueType so that null can mean no lock handle is stored.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static ValueType GetExitLockHandle()
    {
        if (ExitLockHandle != null)
        {
            IntPtr value = new IntPtr(ExitLockHandle);
            return GCHandle.FromIntPtr(value);
        }
        return null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void ReplaceExitLock(object value)
    {
        ExitLockHandle = null;
        SetExitLock(value);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasExitLock()
    {
        return GetExitLock() != null;
    }

    /// <summary>
    /// Creates the lock object on first use with a count of 0. Every call then raises the count,
    /// and DecrementExitLockAndRelease or ReleaseExitLockRef releases the object when the count reaches
    /// zero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void AcquireExitLock()
    {
        if (!HasExitLock())
        {
            object value = new object();
            ExitLockHandle = null;
            SetExitLock(value);
            // The count restarts at 0 when the object is created, so the increment below makes the
            // first acquisition hold a count of 1.
            ExitLockCount = 0;
        }
        ExitLockCount = ExitLockCount + 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void DecrementExitLockAndRelease()
    {
        // Worked example: a count of 2 drops to 1 and keeps the object, while a count of 1 drops
        // to 0 and clears the lock through ClearExitLock.
        ExitLockCount--;
        if (ExitLockCount == 0)
        {
            ClearExitLock();
        }
    }

    /// <summary>
    /// Monitor.Enter throws ArgumentNullException when the lock object is null, so the caller must
    /// make sure HasExitLock is true first.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterExitLock()
    {
        Monitor.Enter(GetExitLock());
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void LeaveExitLock()
    {
        Monitor.Exit(GetExitLock());
    }

    /// <summary>
    /// Takes the lock only when the lock object exists; the caller should pass the returned flag to
    /// TryLeaveExitLock.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterExitLock()
    {
        bool lockTaken = false;
        if (HasExitLock())
        {
            Monitor.Enter(GetExitLock());
            lockTaken = true;
        }
        return lockTaken;
    }

    /// <summary>
    /// Exits the monitor whenever the lock object exists, and returns true only in that case.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryLeaveExitLock()
    {
        bool result = false;
        if (HasExitLock())
        {
            Monitor.Exit(GetExitLock());
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Returns false only when the lock object is still missing after the acquire attempt. Either
    /// way the count has been raised.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static bool AcquireExitLockAndCheck()
    {
        AcquireExitLock();
        return HasExitLock();
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseExitLockRef()
    {
        // Follows the same steps as DecrementExitLockAndRelease. The lock object is cleared only
        // when this call brings the count to zero.
        ExitLockCount--;
        if (ExitLockCount == 0)
        {
            ClearExitLock();
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        // Returns 1 after setting up the list and 0 when no lock object is available. In that case
        // the list fields are left unchanged.
        int result = 0;
        if (AcquireExitLockAndCheck())
        {
            // A block of 128 bytes holds 32 entries, so each entry takes 4 bytes. The begin
            // pointer is stored encoded, and anything that reads it must decode it first.
            IntPtr block = Marshal.AllocHGlobal(128);
            ExitListBegin = (delegate*<void>*)_encode_pointer(block.ToPointer());
            // Begin equal to end marks an empty list.
            ExitListEnd = ExitListBegin;
            ExitListSize = 32u;
            result = 1;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        // Unlike _initatexit_m, this returns 1 even when the lock object is missing and the list
        // was not set up.
        if (AcquireExitLockAndCheck())
        {
            IntPtr block = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// Returns the target unchanged, and nothing is copied from the other container.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std._Container_base_aux* AssignContainerBase(std._Container_base_aux* container, std._Container_base_aux* other)
    {
        return container;
    }

    internal unsafe static sbyte* GetLogicErrorWhat(std.logic_error* error)
    {
        // The message string is read as a basic_string that sits 12 bytes into the error object.
        // GetRuntimeErrorWhat uses the same offset.
        return GetMessageChars((std.basic_string*)((byte*)error + 12));
    }

    internal unsafe static sbyte* GetRuntimeErrorWhat(std.runtime_error* error)
    {
        return GetMessageChars((std.basic_string*)((byte*)error + 12));
    }

    internal unsafe static void _AtModuleExit_m(delegate*<void> pf)
    {
        // Any nonzero result from the registration is treated as failure and ends the process with
        // abort.
        if (_atexit_m_appdomain(pf) != 0)
        {
            abort();
        }
    }

    /// <summary>
    /// Node layout: the next pointer at offset 0 and the facet pointer at offset 4, eight bytes in
    /// all, the size RegisterFacet allocates.
    /// </summary>
    internal unsafe static std._Fac_node* InitFacNode(std._Fac_node* node, std._Fac_node* _Nextarg, std.locale.facet* _Facptrarg)
    {
        *(std._Fac_node**)node = _Nextarg;
        *(std.locale.facet**)((byte*)node + 4) = _Facptrarg;
        return node;
    }

    internal unsafe static void _Fac_tidy_m()
    {
        std._Fac_node* node = null;
        int lockKind = 0;
        bool locked = false;
        // Lock kind 0 is entered in the finally block of an empty try, so taking it cannot be
        // interrupted. The flag then shows whether the outer finally must leave it.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                EnterLockit(lockKind);
                locked = true;
            }
            // Pops the head before destroying it, so the list stays consistent while nodes are
            // freed. Flag 1 also frees each node's memory.
            while (FacetListHead != null)
            {
                node = FacetListHead;
                FacetListHead = *(std._Fac_node**)FacetListHead;
                DestroyFacNode(node, 1u);
            }
        }
        finally
        {
            if (locked)
            {
                ExitLockit(lockKind);
            }
        }
    }

    /// <summary>
    /// Bit 0 of flags decides whether the node's memory is freed after it is released. The pointer
    /// is returned either way. The other Destroy methods below use the same flag rule.
    /// </summary>
    internal unsafe static void* DestroyFacNode(std._Fac_node* node, uint flags)
    {
        ReleaseFacNode(node);
        if ((flags & 1) != 0)
        {
            delete(node);
        }
        return node;
    }

    internal unsafe static void RegisterFacet(std.locale.facet* _Fac)
    {
        // The tidy routine is registered only when the list is empty, which is on the first facet
        // and again after a tidy has emptied the list.
        if (FacetListHead == null)
        {
            _AtModuleExit_m((delegate*<void>)(&_Fac_tidy_m));
        }
        std._Fac_node* node = (std._Fac_node*)@new(8u);
        std._Fac_node* head;
        bool constructed = false;
        // The new node links to the current head and becomes the new head. The finally block frees
        // the node only if building it threw before constructed was set.
        try
        {
            if (node != null)
            {
                *(std._Fac_node**)node = FacetListHead;
                *(std.locale.facet**)((byte*)node + 4) = _Fac;
                head = node;
                constructed = true;
            }
            else
            {
                head = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete(node);
            }
        }
        FacetListHead = head;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.StateBlock* AssignStateBlock(std.StateBlock* block, std.StateBlock* other)
    {
        return block;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The pointer's value is used as a metadata token. It is resolved to a method of this module,
    /// and the method's native entry point is returned.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    internal unsafe static void* DestroyLpf(LpfData* lpf, uint flags)
    {
        ReleaseLpf(lpf);
        if ((flags & 1) != 0)
        {
            delete(lpf);
        }
        return lpf;
    }

    /// <summary>
    /// Clears the vector stored at offset 4 and then the flag at offset 0. SetShowModeFlagOn and
    /// SetShowModeFlagOff touch only the flag at offset 1.
    /// </summary>
    internal unsafe static void ResetShowMode(ODE_SHOW_MODE* showMode)
    {
        ClearVector((BufferSlot*)((byte*)showMode + 4));
        *(bool*)showMode = false;
    }

    internal unsafe static void SetShowModeFlagOn(ODE_SHOW_MODE* showMode)
    {
        *(bool*)((byte*)showMode + 1) = true;
    }

    internal unsafe static void SetShowModeFlagOff(ODE_SHOW_MODE* showMode)
    {
        *(bool*)((byte*)showMode + 1) = false;
    }

    /// <summary>
    /// Three buffers sit at offsets 0, 4 and 8. Each is freed only when nonzero and is then zeroed,
    /// so a second call skips buffers that are already freed. The int at offset 12 is reset last.
    /// </summary>
    internal unsafe static void FreeTriangleBuffers(TRIANGLE* triangle)
    {
        uint vertex = *(uint*)triangle;
        if (vertex != 0)
        {
            free(vertex);
            *(int*)triangle = 0;
        }
        uint normal = *(uint*)((byte*)triangle + 4);
        if (normal != 0)
        {
            free(normal);
            *(int*)((byte*)triangle + 4) = 0;
        }
        uint uv = *(uint*)((byte*)triangle + 8);
        if (uv != 0)
        {
            free(uv);
            *(int*)((byte*)triangle + 8) = 0;
        }
        *(int*)((byte*)triangle + 12) = 0;
    }

    /// <summary>
    /// Performs the same steps as FreeTriangleBuffers on the same offsets.
    /// </summary>
    internal unsafe static void ReleaseTriangleBuffers(TRIANGLE* triangle)
    {
        uint vertex = *(uint*)triangle;
        if (vertex != 0)
        {
            free(vertex);
            *(int*)triangle = 0;
        }
        uint normal = *(uint*)((byte*)triangle + 4);
        if (normal != 0)
        {
            free(normal);
            *(int*)((byte*)triangle + 4) = 0;
        }
        uint uv = *(uint*)((byte*)triangle + 8);
        if (uv != 0)
        {
            free(uv);
            *(int*)((byte*)triangle + 8) = 0;
        }
        *(int*)((byte*)triangle + 12) = 0;
    }

    internal unsafe static void ReleasePolyTexture(POLY_TEX* polyTex)
    {
        // The texture pointer at offset 8 is released and deleted when set. It is zeroed even when
        // it was already null.
        Texture* texture = *(Texture**)((byte*)polyTex + 8);
        if (texture != null)
        {
            ReleaseTexture(texture);
            delete(texture);
        }
        *(int*)((byte*)polyTex + 8) = 0;
    }

    internal unsafe static void* DestroyTexture(Texture* texture, uint flags)
    {
        ReleaseTexture(texture);
        if ((flags & 1) != 0)
        {
            delete(texture);
        }
        return texture;
    }

    /// <summary>
    /// Owned pointers at offsets 0, 4 and 8 (material, triangle, texture holder) are each released,
    /// deleted and zeroed before ClearPolyData runs. That call therefore sees null in all three.
    /// </summary>
    internal unsafe static void ReleasePolyData(POLY_DATA* data)
    {
        POLY_MATERIAL* material = *(POLY_MATERIAL**)data;
        if (material != null)
        {
            ReleasePolyMaterial(material);
            delete(material);
        }
        *(int*)data = 0;
        TRIANGLE* triangle = *(TRIANGLE**)((byte*)data + 4);
        if (triangle != null)
        {
            FreeTriangleBuffers(triangle);
            delete(triangle);
        }
        *(int*)((byte*)data + 4) = 0;
        POLY_TEX* polyTex = *(POLY_TEX**)((byte*)data + 8);
        if (polyTex != null)
        {
            // Performs the same steps as ReleasePolyTexture before the holder itself is deleted.
            Texture* texture = *(Texture**)((byte*)polyTex + 8);
            if (texture != null)
            {
                ReleaseTexture(texture);
                delete(texture);
            }
            *(int*)((byte*)polyTex + 8) = 0;
            delete(polyTex);
        }
        *(int*)((byte*)data + 8) = 0;
        ClearPolyData(data);
    }

    internal unsafe static void* DestroyPolyMaterial(POLY_MATERIAL* material, uint flags)
    {
        ReleasePolyMaterial(material);
        if ((flags & 1) != 0)
        {
            delete(material);
        }
        return material;
    }

    internal unsafe static void* DestroyTriangle(TRIANGLE* triangle, uint flags)
    {
        FreeTriangleBuffers(triangle);
        if ((flags & 1) != 0)
        {
            delete(triangle);
        }
        return triangle;
    }

    internal unsafe static void* DestroyPolyTexture(POLY_TEX* polyTex, uint flags)
    {
        Texture* texture = *(Texture**)((byte*)polyTex + 8);
        if (texture != null)
        {
            ReleaseTexture(texture);
            delete(texture);
        }
        *(int*)((byte*)polyTex + 8) = 0;
        if ((flags & 1) != 0)
        {
            delete(polyTex);
        }
        return polyTex;
    }

    /// <summary>
    /// Writes -1 into the int at offset 0 and sets both flags at offsets 4 and 5 to true.
    /// </summary>
    internal unsafe static POLY_FRAME* InitPolyFrame(POLY_FRAME* frame)
    {
        *(int*)frame = -1;
        *(bool*)((byte*)frame + 4) = true;
        *(bool*)((byte*)frame + 5) = true;
        return frame;
    }

    /// <summary>
    /// Does nothing, so DeletePolyFrame only frees memory and releases no fields.
    /// </summary>
    internal unsafe static void ResetPolyFrame(POLY_FRAME* frame)
    {
    }

    internal unsafe static void* DestroyPolyData(POLY_DATA* data, uint flags)
    {
        ReleasePolyData(data);
        if ((flags & 1) != 0)
        {
            delete(data);
        }
        return data;
    }

    internal unsafe static void* DestroyPolyFrameDb(POLY_FRAME_DB* db, uint flags)
    {
        ReleasePolyFrameDb(db);
        if ((flags & 1) != 0)
        {
            delete(db);
        }
        return db;
    }

    internal unsafe static void* DestroyPolyFileDb(POLY_FILE_DB* db, uint flags)
    {
        ReleasePolyFileDb(db);
        if ((flags & 1) != 0)
        {
            delete(db);
        }
        return db;
    }

    internal unsafe static void ConvertPolyFileDegreesToRadians(POLY_FILE* file)
    {
        // The three doubles at offsets 88, 96 and 104 are passed to mDeg2R, which writes its
        // result starting at offset 112.
        mDeg2R((double*)((byte*)file + 112), *(double*)((byte*)file + 88), *(double*)((byte*)file + 96), *(double*)((byte*)file + 104));
    }

    internal unsafe static void* DeletePolyFrame(POLY_FRAME* frame, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(frame);
        }
        return frame;
    }

    internal unsafe static void* DestroyPolyFile(POLY_FILE* file, uint flags)
    {
        ReleasePolyFile(file);
        if ((flags & 1) != 0)
        {
            delete(file);
        }
        return file;
    }

    internal unsafe static void ConvertBodyParamDegreesToRadians(BODY_PARAM* param)
    {
        // Same pattern as the poly file: the inputs are the doubles at offsets 384, 392 and 400,
        // and the output starts at offset 288.
        mDeg2R((double*)((byte*)param + 288), *(double*)((byte*)param + 384), *(double*)((byte*)param + 392), *(double*)((byte*)param + 400));
    }

    internal unsafe static double* GetBodyJointAxis(BODY_PARAM* param)
    {
        // Returns a pointer to the stored axis of three doubles at offsets 144, 152 and 160, not a
        // copy.
        return (double*)((byte*)param + 144);
    }

    /// <summary>
    /// Copies the axis into offsets 144 to 160 and writes its unit vector into offsets 168 to 184.
    /// For example, (3, 0, 4) has length 5 and gives (0.6, 0, 0.8).
    /// </summary>
    internal unsafe static void SetBodyJointAxis(BODY_PARAM* param, double* joint_axis)
    {
        *(double*)((byte*)param + 144) = *joint_axis;
        *(double*)((byte*)param + 152) = *(double*)((byte*)joint_axis + 8);
        double z = (*(double*)((byte*)param + 160) = *(double*)((byte*)joint_axis + 16));
        double x;
        double y = *(double*)((byte*)param + 152);
        double length = (x = *(double*)((byte*)param + 144));
        // At this point length still equals x, so x * length is x squared.
        length = Math.Sqrt(x * length + y * y + z * z);
        // An axis of length 0.0001 or less is not divided. The unit vector falls back to (1, 0, 0)
        // instead.
        if (length > 0.0001)
        {
            *(double*)((byte*)param + 168) = *(double*)((byte*)param + 144) / length;
            *(double*)((byte*)param + 176) = *(double*)((byte*)param + 152) / length;
            *(double*)((byte*)param + 184) = *(double*)((byte*)param + 160) / length;
        }
        else
        {
            *(double*)((byte*)param + 168) = 1.0;
            *(double*)((byte*)param + 176) = 0.0;
            *(double*)((byte*)param + 184) = 0.0;
        }
    }

    /// <summary>
    /// Copies the three floats at offsets 544, 548 and 552 into offsets 560, 564 and 568.
    /// CopyBodyAlpha does the same for the fourth float, copying 556 to 572.
    /// </summary>
    internal unsafe static void CopyBodyColor(BODY_PARAM* param)
    {
        *(float*)((byte*)param + 560) = *(float*)((byte*)param + 544);
        *(float*)((byte*)param + 564) = *(float*)((byte*)param + 548);
        *(float*)((byte*)param + 568) = *(float*)((byte*)param + 552);
    }

    internal unsafe static void CopyBodyAlpha(BODY_PARAM* param)
    {
        *(float*)((byte*)param + 572) = *(float*)((byte*)param + 556);
    }

    /// <summary>
    /// Clamps deg_ref to the range from GetContMinLimit to GetContMaxLimit. The local named min
    /// holds the upper bound and max holds the lower bound. Example: factor at offset 112 is 1,
    /// offset 192 is -30 and offset 200 is 45, so 60 becomes 45 and 0.785 radians is stored at
    /// offset 152.
    /// </summary>
    internal unsafe static void ClampContAngle(CONT* cont, double deg_ref)
    {
        double min = ((!(*(double*)((byte*)cont + 112) >= 0.0)) ? (*(double*)((byte*)cont + 192) * *(double*)((byte*)cont + 112)) : (*(double*)((byte*)cont + 200)));
        if (deg_ref > min)
        {
            deg_ref = ((!(*(double*)((byte*)cont + 112) >= 0.0)) ? (*(double*)((byte*)cont + 192) * *(double*)((byte*)cont + 112)) : (*(double*)((byte*)cont + 200)));
        }
        double max = ((!(*(double*)((byte*)cont + 112) >= 0.0)) ? (*(double*)((byte*)cont + 200) * *(double*)((byte*)cont + 112)) : (*(double*)((byte*)cont + 192)));
        if (deg_ref < max)
        {
            deg_ref = ((!(*(double*)((byte*)cont + 112) >= 0.0)) ? (*(double*)((byte*)cont + 200) * *(double*)((byte*)cont + 112)) : (*(double*)((byte*)cont + 192)));
        }
        *(double*)((byte*)cont + 144) = deg_ref;
        *(double*)((byte*)cont + 152) = deg_ref * 0.017453292519943278;
    }

    internal unsafe static void SetContRefAngle(CONT* cont, double ref_deg)
    {
        *(double*)((byte*)cont + 128) = ref_deg;
        *(double*)((byte*)cont + 136) = ref_deg * 0.017453292519943278;
    }

    /// <summary>
    /// Offset 176 is the step used when the int at offset 0 equals 1, and offset 184 is the step
    /// used otherwise. See GetContStep.
    /// </summary>
    internal unsafe static void SetContDefaultLimits(CONT* cont)
    {
        *(double*)((byte*)cont + 176) = 0.01;
        *(double*)((byte*)cont + 184) = 1.0;
    }

    internal unsafe static void SetContFineLimits(CONT* cont)
    {
        *(double*)((byte*)cont + 176) = 0.001;
        *(double*)((byte*)cont + 184) = 0.001;
    }

    internal unsafe static double GetContStep(CONT* cont)
    {
        return (*(int*)cont != 1) ? (*(double*)((byte*)cont + 184)) : (*(double*)((byte*)cont + 176));
    }

    /// <summary>
    /// When the factor at offset 112 is negative, the limits are stored mirrored. Multiplying by
    /// the factor again recovers the original minimum: with factor -1, offset 200 holds -min, so -1
    /// times -min gives min.
    /// </summary>
    internal unsafe static double GetContMinLimit(CONT* cont)
    {
        return (!(*(double*)((byte*)cont + 112) >= 0.0)) ? (*(double*)((byte*)cont + 200) * *(double*)((byte*)cont + 112)) : (*(double*)((byte*)cont + 192));
    }

    internal unsafe static double GetContMaxLimit(CONT* cont)
    {
        return (!(*(double*)((byte*)cont + 112) >= 0.0)) ? (*(double*)((byte*)cont + 192) * *(double*)((byte*)cont + 112)) : (*(double*)((byte*)cont + 200));
    }

    /// <summary>
    /// Rejects min above max and limits that fall outside the script range once divided by the step
    /// at offset 176. With step 0.01, min_deg -90 gives -9000, which must be at least ScriptMin.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TrySetContLimits(CONT* cont, double min_deg, double max_deg, int ScriptMin, int ScriptMax)
    {
        if (min_deg > max_deg)
        {
            return false;
        }
        if (min_deg / *(double*)((byte*)cont + 176) < ScriptMin)
        {
            return false;
        }
        if (max_deg / *(double*)((byte*)cont + 176) > ScriptMax)
        {
            return false;
        }
        // A nonnegative factor stores the limits as given. A negative one stores factor times max
        // at offset 192 and factor times min at offset 200, which the getters undo.
        if (*(double*)((byte*)cont + 112) >= 0.0)
        {
            *(double*)((byte*)cont + 192) = min_deg;
            *(double*)((byte*)cont + 200) = max_deg;
        }
        else
        {
            *(double*)((byte*)cont + 192) = *(double*)((byte*)cont + 112) * max_deg;
            *(double*)((byte*)cont + 200) = *(double*)((byte*)cont + 112) * min_deg;
        }
        return true;
    }

    internal unsafe static void ReleaseOdeVar(ODE_VAR* odeVar)
    {
        // The geometry at offset 4 is destroyed before the body at offset 0. Neither field is
        // zeroed, so the same struct must not be released twice.
        uint geom = *(uint*)((byte*)odeVar + 4);
        if (geom != 0)
        {
            dGeomDestroy(geom);
        }
        uint body = *(uint*)odeVar;
        if (body != 0)
        {
            dBodyDestroy(body);
        }
    }

    internal unsafe static void* DestroyBodyParam(BODY_PARAM* param, uint flags)
    {
        // Only the string at offset 200 is freed. DestroyBodyParam and ReleaseBodyParam release
        // nothing else in the struct.
        FreeString((std.basic_string*)((byte*)param + 200));
        if ((flags & 1) != 0)
        {
            delete(param);
        }
        return param;
    }

    internal unsafe static void* DestroyPolygon(POLYGON* polygon, uint flags)
    {
        ReleasePolygon(polygon);
        if ((flags & 1) != 0)
        {
            delete(polygon);
        }
        return polygon;
    }

    internal unsafe static void* DestroyOdeVar(ODE_VAR* odeVar, uint flags)
    {
        uint geom = *(uint*)((byte*)odeVar + 4);
        if (geom != 0)
        {
            dGeomDestroy(geom);
        }
        uint body = *(uint*)odeVar;
        if (body != 0)
        {
            dBodyDestroy(body);
        }
        if ((flags & 1) != 0)
        {
            delete(odeVar);
        }
        return odeVar;
    }

    internal unsafe static void ReleaseBodyParam(BODY_PARAM* param)
    {
        FreeString((std.basic_string*)((byte*)param + 200));
    }

    internal unsafe static void ReleaseShenHandles(SHEN* shen)
    {
        // Deletes the four display list ids at offsets 112 to 124 without checking for zero, and
        // zeroes each one after deletion.
        DeleteDisplayList(*(int*)((byte*)shen + 112));
        *(int*)((byte*)shen + 112) = 0;
        DeleteDisplayList(*(int*)((byte*)shen + 116));
        *(int*)((byte*)shen + 116) = 0;
        DeleteDisplayList(*(int*)((byte*)shen + 120));
        *(int*)((byte*)shen + 120) = 0;
        DeleteDisplayList(*(int*)((byte*)shen + 124));
        *(int*)((byte*)shen + 124) = 0;
    }

    internal unsafe static void ReleaseBeamParamBody(BEAM_PARAM* beamParam)
    {
        // Releases and deletes the body at offset 0 and then zeroes the field. DestroyBeamParam
        // repeats these steps before it frees the param itself.
        BODY* body = *(BODY**)beamParam;
        if (body != null)
        {
            ReleaseBody(body);
            delete(body);
        }
        *(int*)beamParam = 0;
    }

    internal unsafe static void* DestroyBody(BODY* body, uint flags)
    {
        ReleaseBody(body);
        if ((flags & 1) != 0)
        {
            delete(body);
        }
        return body;
    }

    internal unsafe static void* DestroyBeamParam(BEAM_PARAM* beamParam, uint flags)
    {
        BODY* body = *(BODY**)beamParam;
        if (body != null)
        {
            ReleaseBody(body);
            delete(body);
        }
        *(int*)beamParam = 0;
        if ((flags & 1) != 0)
        {
            delete(beamParam);
        }
        return beamParam;
    }

    internal unsafe static void ReleaseBeamBody(BEAM* beam)
    {
        // The beam's owned body sits at offset 20. It is released, deleted and zeroed in the same
        // way as a beam param's body.
        BODY* body = *(BODY**)((byte*)beam + 20);
        if (body != null)
        {
            ReleaseBody(body);
            delete(body);
        }
        *(int*)((byte*)beam + 20) = 0;
    }

    /// <summary>
    /// Copies the int at offset 0 and six doubles at offsets 8 to 48. Bytes 4 to 7 are not copied.
    /// </summary>
    internal unsafe static void CopyRobotInitPosRot(ROBOT_INIT_POSROT* posRot, ROBOT_INIT_POSROT* src)
    {
        *(int*)posRot = *(int*)src;
        *(double*)((byte*)posRot + 8) = *(double*)((byte*)src + 8);
        *(double*)((byte*)posRot + 16) = *(double*)((byte*)src + 16);
        *(double*)((byte*)posRot + 24) = *(double*)((byte*)src + 24);
        *(double*)((byte*)posRot + 32) = *(double*)((byte*)src + 32);
        *(double*)((byte*)posRot + 40) = *(double*)((byte*)src + 40);
        *(double*)((byte*)posRot + 48) = *(double*)((byte*)src + 48);
    }

    internal unsafe static CONTACT_DATA* InitContactData(CONTACT_DATA* contact, double dt)
    {
        *(int*)((byte*)contact + 4) = dJointGroupCreate(0);
        *(double*)((byte*)contact + 88) = dt;
        // After the soft call, the lines below write the same values as SetContactBounceParams
        // with 0.5, 0.2 and 0. The final mode is therefore 1, while the soft fields at offsets 40
        // to 80 keep the values computed here.
        SetContactSoftParams(contact, 0.5, 1E-08, 1E-08, 157913.6704174297, 1507.964473723101);
        *(int*)contact = 1;
        *(int*)((byte*)contact + 8) = 12292;
        *(double*)((byte*)contact + 16) = 0.5;
        *(double*)((byte*)contact + 24) = 0.2;
        *(double*)((byte*)contact + 32) = 0.0;
        return contact;
    }

    internal unsafe static void ReleaseContactJointGroup(CONTACT_DATA* contact)
    {
        dJointGroupDestroy(*(int*)((byte*)contact + 4));
    }

    internal unsafe static void SetContactBounceParams(CONTACT_DATA* contact, double mu0, double bouce0, double bounce_vel0)
    {
        *(int*)contact = 1;
        *(int*)((byte*)contact + 8) = 12292;
        *(double*)((byte*)contact + 16) = mu0;
        *(double*)((byte*)contact + 24) = bouce0;
        *(double*)((byte*)contact + 32) = bounce_vel0;
    }

    /// <summary>
    /// Offset 56 gets dt times kk divided by (dt times kk plus cc), and offset 64 gets 1 divided by
    /// that same sum. Example with dt 0.01, kk 157913.67 and cc 1507.96: the sum is 3087.10, giving
    /// 0.5115 and 0.000324.
    /// </summary>
    internal unsafe static void SetContactSoftParams(CONTACT_DATA* contact, double mu0, double slip10, double slip20, double kk, double cc)
    {
        double denominator;
        *(int*)contact = 2;
        *(int*)((byte*)contact + 8) = 13080;
        *(double*)((byte*)contact + 16) = mu0;
        *(double*)((byte*)contact + 40) = slip10;
        *(double*)((byte*)contact + 48) = slip20;
        *(double*)((byte*)contact + 72) = kk;
        *(double*)((byte*)contact + 80) = cc;
        double dtKk = *(double*)((byte*)contact + 88) * kk;
        denominator = dtKk + cc;
        // A sum below 0.0001 in magnitude is replaced by 0.001. This avoids dividing by zero, for
        // example when both kk and cc are 0.
        if (Math.Abs(denominator) < 0.0001)
        {
            denominator = 0.001;
        }
        *(double*)((byte*)contact + 56) = dtKk / denominator;
        *(double*)((byte*)contact + 64) = 1.0 / denominator;
    }

    /// <summary>
    /// Recomputes offsets 56 and 64 from the stored dt, kk and cc. Call it after any of those three
    /// fields changes.
    /// </summary>
    internal unsafe static void RecomputeContactErp(CONTACT_DATA* contact)
    {
        double dtKk = *(double*)((byte*)contact + 88) * *(double*)((byte*)contact + 72);
        double denominator = *(double*)((byte*)contact + 80) + dtKk;
        if (Math.Abs(denominator) < 0.0001)
        {
            denominator = 0.001;
        }
        *(double*)((byte*)contact + 56) = dtKk / denominator;
        *(double*)((byte*)contact + 64) = 1.0 / denominator;
    }

    internal unsafe static SPACE_GROUPE* InitSpaceGroup(SPACE_GROUPE* group, double dt)
    {
        CONTACT_DATA* contact;
        *(int*)group = 0;
        *(int*)((byte*)group + 4) = -1;
        // 104 bytes are allocated for the contact data. If the allocation returns null, a null
        // contact pointer is stored, and ReleaseSpaceGroup skips it.
        CONTACT_DATA* block = (CONTACT_DATA*)@new(104u);
        bool constructed = false;
        try
        {
            if (block != null)
            {
                contact = InitContactData(block, dt);
                constructed = true;
            }
            else
            {
                contact = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete(block);
            }
        }
        *(CONTACT_DATA**)((byte*)group + 8) = contact;
        return group;
    }

    internal unsafe static void ReleaseSpaceGroup(SPACE_GROUPE* group)
    {
        // With the -1 written by InitSpaceGroup still at offset 4, the space is not destroyed
        // here, though the contact data below is always freed.
        if (*(int*)((byte*)group + 4) >= 0)
        {
            uint space = *(uint*)group;
            if (space != 0)
            {
                dSpaceDestroy(space);
                *(int*)group = 0;
            }
        }
        CONTACT_DATA* contact = *(CONTACT_DATA**)((byte*)group + 8);
        if (contact != null)
        {
            dJointGroupDestroy(*(int*)((byte*)contact + 4));
            delete(contact);
        }
        *(int*)((byte*)group + 8) = 0;
    }

    internal unsafe static void CreateHashSpace(SPACE_GROUPE* group, dxSpace* parent_sp)
    {
        dxSpace* space = dHashSpaceCreate(parent_sp);
        *(dxSpace**)group = space;
        // Cleanup mode 0 means destroying the space does not destroy its geoms, so each geom must
        // be destroyed separately, for example by ReleaseOdeVar.
        dSpaceSetCleanup(space, 0);
    }

    internal unsafe static dxSpace* GetSpaceHandle(SPACE_GROUPE* group)
    {
        return *(dxSpace**)group;
    }

    internal unsafe static void* DestroyContactData(CONTACT_DATA* contact, uint flags)
    {
        dJointGroupDestroy(*(int*)((byte*)contact + 4));
        if ((flags & 1) != 0)
        {
            delete(contact);
        }
        return contact;
    }

    internal unsafe static int GetSpaceClassCount(SPACE_CLASS* spaceClass)
    {
        // The end pointer at offset 16 minus the begin pointer at offset 12, shifted right by 2,
        // counts 4-byte elements. For example, addresses 1000 and 1016 give 16 bytes, which is 4
        // elements.
        return *(int*)((byte*)spaceClass + 16) - *(int*)((byte*)spaceClass + 12) >> 2;
    }
}
