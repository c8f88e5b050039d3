// Stand-in for ODE, the physics engine: handles only, no dynamics. Each handle is a block from
// Module1.@new, so it fits the 4-byte slots the native structs keep; a space records its cleanup
// mode, a body its position and rotation as the project's own kinematics sets them.
using System.Runtime.InteropServices;

/// <summary>An ODE space: +0 the cleanup mode, +4 the parent space.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct dxSpace
{
    [FieldOffset(0)] internal int cleanup;
    [FieldOffset(4)] internal int parent;
}

internal partial class Module1
{
    internal static unsafe dxSpace* dHashSpaceCreate(dxSpace* space)
    {
        dxSpace* ptr = (dxSpace*)@new((uint)sizeof(dxSpace));
        ptr->cleanup = 1;
        ptr->parent = (int)space;
        return ptr;
    }

    internal static unsafe void dSpaceSetCleanup(dxSpace* space, int mode)
    {
        space->cleanup = mode;
    }

    internal static unsafe void dSpaceDestroy(uint space)
    {
        delete((void*)space);
    }

    internal static unsafe int dJointGroupCreate(int max_size)
    {
        return (int)@new(4);
    }

    internal static unsafe void dJointGroupDestroy(int group)
    {
        delete((void*)group);
    }

    internal static unsafe void dGeomDestroy(uint geom)
    {
        delete((void*)geom);
    }

    internal static unsafe void dBodyDestroy(uint body)
    {
        delete((void*)body);
    }
}
