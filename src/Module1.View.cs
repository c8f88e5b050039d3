/// <summary>The view's parts of the simulator: the trace lines.</summary>
internal partial class Module1
{
    /// <summary>Starts trace line i.</summary>
    internal static unsafe void ddb(int i)
    {
        Sim->trace_on[i] = 1;
    }

    /// <summary>Stops trace line i.</summary>
    internal static unsafe void ddp(int i)
    {
        Sim->trace_on[i] = 0;
    }
}
