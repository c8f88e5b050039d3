/// <summary>The motion parts of the simulator: servos, motions and the gyro.</summary>
internal partial class Module1
{
    /// <summary>Switches gyro control of the robot at address robo on or off.</summary>
    internal static unsafe void ddd(int robo, bool on)
    {
        ((ROBOT*)robo)->gyro = on ? 1 : 0;
    }
}
