// Stand-in for winmm's PlaySoundW and kernel32's Sleep. No audio is played: PlaySoundW records
// which clip (the address of its wave data) plays and whether it loops; SND_PURGE with no clip
// stops it.
internal partial class Module1
{
    internal const uint SND_ASYNC = 0x0001;
    internal const uint SND_NODEFAULT = 0x0002;
    internal const uint SND_MEMORY = 0x0004;
    internal const uint SND_LOOP = 0x0008;
    internal const uint SND_PURGE = 0x0040;

    /// <summary>The wave data now playing, 0 when none.</summary>
    internal static nint PlayingSound;
    internal static bool PlayingLoop;

    internal static int PlaySoundW(nint pszSound, nint hmod, uint fdwSound)
    {
        if (pszSound == 0)
        {
            PlayingSound = 0;
            PlayingLoop = false;
            return 1;
        }
        PlayingSound = pszSound;
        PlayingLoop = (fdwSound & SND_LOOP) != 0;
        return 1;
    }

    internal static void Sleep(int dwMilliseconds)
    {
        System.Threading.Thread.Sleep(dwMilliseconds);
    }
}
